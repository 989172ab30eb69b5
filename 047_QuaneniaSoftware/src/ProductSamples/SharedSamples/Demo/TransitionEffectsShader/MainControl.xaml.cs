/*
 * Backs a transition demo driven by a check box: checking it clears the presenter's transition and
 * disables the Transitions list, and unchecking re-enables the list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Media.Animation;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.TransitionEffectsShader {
	/// <summary>
	/// Interaction logic for MainControl.xaml.
	/// </summary>
	public partial class MainControl : ProductItemControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			this.InitializeComponent();
		}

		public void OnRandomCheckBoxChecked(object sender, RoutedEventArgs e) {
			Presenter.Transition = null;
			Transitions.IsEnabled = false;
		}

		public void OnRandomCheckBoxUnchecked(object sender, RoutedEventArgs e) {
			Transitions.IsEnabled = true;
			Binding binding = new Binding("SelectedItem");
			binding.ElementName = "Transitions";
			// Rebuilt on every uncheck so the presenter again follows the list's selection after
			// the direct null assignment made on check.
			Presenter.SetBinding(TransitionPreview.TransitionProperty, binding);
		}
	}
}
