using Microsoft.Windows.Design.Metadata;

// The Visual Studio WPF designer reads the attribute table of the store named here.
[assembly: ProvideMetadata(typeof(QuaneniaSoftware.Products.Navigation.Design.ProductMetadataStore))]
