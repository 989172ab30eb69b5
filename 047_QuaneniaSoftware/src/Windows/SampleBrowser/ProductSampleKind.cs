using System.Windows.Forms;

namespace QuaneniaSoftware.Windows.SampleBrowser {
	/// <summary>
	/// The kind of product sample.
	/// </summary>
	internal enum ProductSampleKind {

		/// <summary>
		/// Not specified.
		/// </summary>
		None,

		/// <summary>
		/// Indicates a demo.
		/// </summary>
		Demo,

		/// <summary>
		/// Indicates a QuickStart.
		/// </summary>
		QuickStart,

		/// <summary>
		/// Indicates a tool.
		/// </summary>
		Tool,

		/// <summary>
		/// Indicates an HTML file.
		/// </summary>
		HtmlFile
	}
}
