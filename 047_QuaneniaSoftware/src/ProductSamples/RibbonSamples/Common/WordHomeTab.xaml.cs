#if !VALIDATIONGALLERY
#endif
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.RibbonSamples.Common {
	/// <summary>
	/// Represents the Home tab in the Word ribbon sample.
	/// </summary>
	public partial class WordHomeTab : QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab {

		/// <summary>
		/// Initializes a new instance of the WordHomeTab class.
		/// </summary>
		public WordHomeTab() {
			InitializeComponent();
		}

	}

}
