using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Metadata;

namespace QuaneniaSoftware.Products.Views.Design {
	/// <summary>
	/// Represents the storage for metadata used at design time in the Visual Studio designer.
	/// </summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable {
		/// <summary>
		/// Gets the table of metadata attributes for the associated assembly.
		/// </summary>
		/// <value>The table of metadata attributes for the associated assembly.</value>
		public AttributeTable AttributeTable {
			// A new builder and table are created on every read, so each caller gets its own
			// table.
			get {
				var builder = new AttributeTableBuilder();

				// Both metadata sets must be added to the same builder before CreateTable, or the
				// missing set will not appear in the table.
				CommonMetadata.AddFeatureMetadata(builder);
				CommonMetadata.AddPropertyMetadata(builder);

				return builder.CreateTable();
			}
		}
	}
}
