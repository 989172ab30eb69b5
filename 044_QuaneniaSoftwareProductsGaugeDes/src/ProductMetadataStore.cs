using QuaneniaSoftware.Products.Gauge.Design;
using QuaneniaSoftware.Windows.Controls.Gauge;
using System.Windows.Controls;
using Microsoft.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;

namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// The product metadata store.
	/// </summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable {

		/// <summary>
		/// Gets a generic store of attributes.
		/// </summary>
		public AttributeTable AttributeTable {
			get {
				// A new builder is made on every read, so each get returns a freshly built table.
				// Feature metadata is added before property metadata.
				var builder = new AttributeTableBuilder();
				CommonMetadata.AddFeatureMetadata(builder);
				CommonMetadata.AddPropertyMetadata(builder);
				return builder.CreateTable();
			}
		}
	}
}
