/*
 * Loads its XAML markup, connects a combo box and a button to handlers, and drives a sales data
 * generator from them. The constructor makes the control its own DataContext, loads the markup,
 * selects the first option and passes that option to the generator. Picking another option
 * replaces the generator's options, and the button asks it to regenerate its data sets. The
 * generator is the property's default value, one instance that every control left unset shares.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Products;
using QuaneniaSoftware.Products.Charts;
using QuaneniaSoftware.Windows.Controls.Charts;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Themes;
using QuaneniaSoftware.ProductSamples.Charts.Common;


namespace QuaneniaSoftware.ProductSamples.ChartsSamples.ChartTypes.Area {
	/// <summary>
	/// Control for AreaSeries.
	/// </summary>
	public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
		
		// Dependency properties
        public static readonly DependencyProperty DataGeneratorProperty = DependencyProperty.Register("DataGenerator",  typeof(SalesDataGenerator), typeof(MainControl), new PropertyMetadata(new SalesDataGenerator()));
		/// <summary>
		/// Built once for the type; LineKinds returns its enum values.
		/// </summary>
		private static readonly EnumValueProvider lineKindProvider = new EnumValueProvider(typeof(XYSeriesLineKind));
        
        // Controls
		internal AreaSeries series;
		internal System.Windows.Controls.ComboBox optionsComboBox;

		/// <summary>
		/// Ensures the markup loads and the handlers attach only once, even if InitializeComponent
		/// is called again.
		/// </summary>
		private bool _contentLoaded;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// This makes DataContext the sample so that it can be referenced from within the XAML itself
			this.DataContext = this;

			// Must run first, because it assigns optionsComboBox, which the next lines use.
			this.InitializeComponent();
			// Throws if the markup gives the combo box no items.
			this.optionsComboBox.SelectedItem = this.optionsComboBox.Items[0];
			this.InitializeSampleDataContext();
		}

		private void InitializeSampleDataContext() {
			DataGenerator.Options = this.optionsComboBox.Items[0] as SalesDataOptions;
		}

		private void OnRegenerateDataButtonClick(object sender, RoutedEventArgs e) {
			DataGenerator.RegenerateDataSets();
		}

		private void OnSelectedGeneratorOptionChanged(object sender, SelectionChangedEventArgs args) {
			// Becomes null when the selection is cleared or the item is not a SalesDataOptions.
			DataGenerator.Options = this.optionsComboBox.SelectedItem as SalesDataOptions;
		}

        public SalesDataGenerator DataGenerator {
            get { return (SalesDataGenerator)GetValue(DataGeneratorProperty); }
            set { SetValue(DataGeneratorProperty, value); }
        }
        public Array LineKinds {
	        get { return MainControl.lineKindProvider.EnumValues; }
        }

		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent() {
			if (_contentLoaded)
				return;

			_contentLoaded = true;
			Application.LoadComponent(this, new Uri("/SampleBrowser;component/ProductSamples/ChartsSamples/ChartTypes/Area/MainControl.xaml", UriKind.Relative));
			this.series = (AreaSeries)this.FindName("series");
			this.optionsComboBox = (System.Windows.Controls.ComboBox)this.FindName("optionsComboBox");
			this.optionsComboBox.SelectionChanged += this.OnSelectedGeneratorOptionChanged;
			((System.Windows.Controls.Button)this.FindName("regenerateDataButton")).Click += this.OnRegenerateDataButtonClick;
		}
    }
}
