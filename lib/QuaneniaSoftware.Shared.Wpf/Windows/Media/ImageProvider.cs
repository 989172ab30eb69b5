// Stand-in for the shared library's image provider, which this repository lacks: it keeps the settings its callers make; it adapts no images.
namespace QuaneniaSoftware.Windows.Media {

	/// <summary>
	/// Provides images adapted to the current theme.
	/// </summary>
	public class ImageProvider {

		/// <summary>Gets the default image provider.</summary>
		public static ImageProvider Default { get; } = new ImageProvider();

		/// <summary>Gets or sets when images are adapted to the colours of the current theme.</summary>
		public ImageChromaticAdaptationMode ChromaticAdaptationMode { get; set; }
	}
}
