using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace QuaneniaSoftware.ProductSamples.WizardSamples.Demo.Features {
	///<summary>
	/// Interaction logic for OverviewDocument.xaml
	///</summary>
	public partial class OverviewDocument : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="OverviewDocument"/> class.
		/// </summary>
		public OverviewDocument() {
			// Loads the layout from OverviewDocument.xaml; named elements stay null until this
			// call returns.
			this.InitializeComponent();
		}

	}
}
