/*
 * Supplies designer metadata for two presenter types by type name, hiding both from the toolbox
 * and describing two properties of the text style presenter.
 */
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Bars.Mvvm.Design;

public class AttributeTableProvider : AttributeTableProviderBase
{
	protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata()
	{
		// Yields an empty sequence, so no custom type entries are produced.
		yield break;
	}

	protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata()
	{
		yield return
			new TypeMetadata(TypeIdentifiers.SymbolPresenter)
			{
				IsToolboxBrowsable = false,
			};

		// Property descriptions are attached here only by name strings, so they must match the
		// control's property names.
		yield return
			new TypeMetadata(TypeIdentifiers.TextStylePresenter)
			{
				IsToolboxBrowsable = false,

				Properties =
				{
					new PropertyMetadata("Background")
					{
						Description = "Gets or sets the Brush for the background.",
					},

					new PropertyMetadata("Padding")
					{
						Description = "Gets or sets the padding inside the control.",
					},
				},
			};
	}
}
