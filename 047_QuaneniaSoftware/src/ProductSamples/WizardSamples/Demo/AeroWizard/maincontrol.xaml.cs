using System.Windows;
using System.Windows.Controls;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Controls.Wizard;
using QuaneniaSoftware.SampleBrowser;
using System.Windows.Interop;

namespace QuaneniaSoftware.ProductSamples.WizardSamples.Demo.AeroWizard {

	/// <summary>
	/// Interaction logic for MainControl.xaml.
	/// </summary>
	public partial class MainControl : UserControl {

		/// <summary>
		/// Initializes a new instance of the MainControl class.
		/// </summary>
		public MainControl() {

			InitializeComponent();

		}

		/// <summary>
		/// Invoked when the template is applied to the control (the visuals are now available).
		/// </summary>
		public override void OnApplyTemplate() {

			base.OnApplyTemplate();

			// Set sample-browser-specific logic.
			if (!BrowserInteropHelper.IsBrowserHosted) {
				// Outside a browser, cancel closes the hosting window only when this sample runs
				// as an external sample.
				wizard.CancelButtonClosesWindow = RootControl.GetIsExternalSample(this);
				// Finish copies cancel, so both buttons close the window or neither does.
				wizard.FinishButtonClosesWindow = wizard.CancelButtonClosesWindow;
			}
    
		}
	}
}
