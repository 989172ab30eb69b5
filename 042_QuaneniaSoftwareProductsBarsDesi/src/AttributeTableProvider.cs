/*
 * Supplies design-time type metadata that attaches RibbonDefaultInitializer as a feature provider
 * to the Ribbon type.
 */
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using System.Collections.Generic;

namespace QuaneniaSoftware.Products.Bars.Design
{
	public partial class AttributeTableProvider : AttributeTableProviderBase
	{
		protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata()
		{
			// The collection initializer calls Add on the existing FeatureProviderTypes collection
			// instead of replacing it.
			yield return new TypeMetadata(TypeIdentifiers.Ribbon) { FeatureProviderTypes = { typeof(RibbonDefaultInitializer) } };
		}
	}
}
