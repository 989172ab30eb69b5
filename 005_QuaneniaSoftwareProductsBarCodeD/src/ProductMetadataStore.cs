namespace QuaneniaSoftware.Products.BarCode.Design {
	using Microsoft.Windows.Design.Metadata;

	/// <summary>
	/// Provides the metadata for the assembly.
	/// </summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable {

		/// <summary>
		/// Gets the AttributeTable to add to the metadata store.
		/// </summary>
		/// <returns>The AttributeTable with metadata.</returns>
		public AttributeTable AttributeTable {
			// Every read builds a fresh table holding both the feature and the property metadata;
			// nothing is cached.
			get {
				var builder = new AttributeTableBuilder();
				CommonMetadata.AddFeatureMetadata(builder);
				CommonMetadata.AddPropertyMetadata(builder);
				return builder.CreateTable();
			}
		}
	}
}
