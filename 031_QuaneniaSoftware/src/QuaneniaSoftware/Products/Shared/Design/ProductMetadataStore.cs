/*
 * Supplies the designer attribute table for the product, building it when AttributeTable is read.
 */
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;

namespace QuaneniaSoftware.Products.Shared.Design {
  /// <summary>Represents the metadata store for the product.</summary>
  public sealed class ProductMetadataStore : IProvideAttributeTable {
    public AttributeTable AttributeTable {
      get {
        // A new builder is created on every read, and the shared feature metadata is added before
        // the property metadata.
        AttributeTableBuilder builder = new AttributeTableBuilder();
        CommonMetadata.AddFeatureMetadata(builder);
        CommonMetadata.AddPropertyMetadata(builder);
        return builder.CreateTable();
      }
    }
  }
}
