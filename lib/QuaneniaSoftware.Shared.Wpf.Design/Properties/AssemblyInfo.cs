using Microsoft.Windows.Design.Metadata;

// The Visual Studio WPF designer reads the attribute table of each store named here.
[assembly: ProvideMetadata(typeof(QuaneniaSoftware.Products.Shared.Design.ProductMetadataStore))]
[assembly: ProvideMetadata(typeof(QuaneniaSoftware.Products.Shell.Design.ProductMetadataStore))]
