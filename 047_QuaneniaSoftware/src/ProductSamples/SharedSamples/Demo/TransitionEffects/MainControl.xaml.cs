using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Media.Animation;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.TransitionEffects {
	
	/// <summary>
	/// Interaction logic for MainControl.xaml.
	/// </summary>
	public partial class MainControl : ProductItemControl {
		/// <summary>
		/// Created once per control; TransitionDirectionValues hands out its values for the
		/// direction choices.
		/// </summary>
		EnumValueProvider transitionDirectionProvider = new EnumValueProvider(typeof(TransitionDirection));

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			this.InitializeComponent();
		}
		public void OnRandomCheckBoxChecked(object sender, RoutedEventArgs e) {
			// This local value displaces the binding to the Transitions list, so its selection
			// cannot override random choice.
			Presenter.Transition = null;
			Transitions.IsEnabled = false;
		}

		public void OnRandomCheckBoxUnchecked(object sender, RoutedEventArgs e) {
			Transitions.IsEnabled = true;
			// Rebuilds the binding dropped when random was checked, restoring list-driven
			// transitions.
			Binding binding = new Binding("SelectedItem");
			binding.ElementName = "Transitions";
			Presenter.SetBinding(TransitionPreview.TransitionProperty, binding);
		}

		/// <summary>
		/// Gets an enumerable set of all values for the <see cref="TransitionDirection"/> enum.
		/// </summary>
		public Enum[] TransitionDirectionValues {
			get { return transitionDirectionProvider.EnumValues; }
		}
	}
}
