/*
 * Supplies the designer with one attribute table holding both the feature and the property
 * metadata from CommonMetadata.
 */
namespace QuaneniaSoftware.Products.Legacy.Design {
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.Metadata;

	/// <summary>
	/// Extends the design-time metadata available for this product.
	/// </summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable {

		public AttributeTable AttributeTable {
			get {
				// Each read of the property builds a new table.
				AttributeTableBuilder builder = new AttributeTableBuilder();
				CommonMetadata.AddFeatureMetadata(builder);
				CommonMetadata.AddPropertyMetadata(builder);
				return builder.CreateTable();
			}
		}
	}
}
