using Microsoft.Windows.Design.Metadata;

// The designer reads the attribute table from the store this attribute names.
[assembly: ProvideMetadata(typeof(QuaneniaSoftware.Products.Docking.Design.ProductMetadataStore))]
