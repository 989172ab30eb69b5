using System.Collections;
using System.Collections.Generic;

namespace QuaneniaSoftware.Products.Ribbon.Design {
	/// <summary>
	/// Provides an assembly-level method of customizing design-time functionality.
	/// </summary>
	public partial class AttributeTableProvider : QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.AttributeTableProviderBase {
	
		/// <summary>
		/// Builds an <see cref="IEnumerable"/> of the types in the current assembly and
		/// the associated metadata used to alter the design-time functionality.
		/// </summary>
		/// <returns>An <see cref="IEnumerable"/> of the types in the current assembly and
		/// the associated metadata used to alter the design-time functionality.</returns>
		protected override IEnumerable<VisualStudio.DesignTools.Extensibility.TypeMetadata> GetCustomTypeMetadata() {
			// yield break makes this an iterator that returns an empty sequence rather than null,
			// so no type gets custom design-time metadata and callers need no null check.
			yield break;
		}
	}
}
