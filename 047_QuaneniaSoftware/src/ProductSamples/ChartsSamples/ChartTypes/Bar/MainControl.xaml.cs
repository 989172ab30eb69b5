namespace QuaneniaSoftware.ProductSamples.ChartsSamples.ChartTypes.Bar {
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.ProductSamples.Charts.Common;
	using QuaneniaSoftware.SampleBrowser;
	using QuaneniaSoftware.Windows;
	using QuaneniaSoftware.Windows.Controls.Charts;

	/// <summary>Represents the sample main control.</summary>
	public partial class MainControl : ProductItemControl {

		#region Static Fields

		/// <summary>Identifies the <see cref="SecondDataGenerator"/> dependency property.</summary>
		public static readonly DependencyProperty SecondDataGeneratorProperty = DependencyProperty.Register("SecondDataGenerator", typeof(SalesDataGenerator), typeof(MainControl), new PropertyMetadata(new SalesDataGenerator()));

		/// <summary>Identifies the <see cref="DataGenerator"/> dependency property.</summary>
		public static readonly DependencyProperty DataGeneratorProperty = DependencyProperty.Register("DataGenerator", typeof(SalesDataGenerator), typeof(MainControl), new PropertyMetadata(new SalesDataGenerator()));
		#endregion

		#region Constructors and Destructor

		/// <summary>Creates a new instance.</summary>
		public MainControl() {

			// Use this control as its own data context
			DataContext = this;

			// Required to initialize variables
			InitializeComponent();

			// Initialize initial combo box choices
			this.optionsComboBox.SelectedItem = this.optionsComboBox.Items[0];
			// Runs after InitializeComponent, because the spacing combo boxes only exist once the
			// XAML is loaded.
			this.InitializeBarSpacingComboBoxes();

			// Initialize sample data context
			this.InitializeSampleDataContext();
		}

		private void InitializeBarSpacingComboBoxes() {
			// Spacing between adjacent bars is given in pixels.
			foreach (int value in new int[] { 0, 1, 2, 5 })
				this.barSpacingComboBox.Items.Add(Unit.Pixel(value));

			// Spacing between bar groups is given as a percentage rather than pixels.
			foreach (int value in new int[] { 15, 25, 35, 45 })
				this.barGroupSpacingComboBox.Items.Add(Unit.Percentage(value));
			// Defaults to the second entries: 1 pixel between bars.
			this.barSpacingComboBox.SelectedItem = this.barSpacingComboBox.Items[1];
			// Defaults to 35% between groups.
			this.barGroupSpacingComboBox.SelectedItem = this.barGroupSpacingComboBox.Items[2];
		}

		private void InitializeSampleDataContext() {
			// Uses the first option directly instead of the combo box selection, so both
			// generators start with the same options object.
			this.DataGenerator.Options = this.optionsComboBox.Items[0] as SalesDataOptions;
			this.SecondDataGenerator.Options = this.optionsComboBox.Items[0] as SalesDataOptions;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets a value that determines the data generator.
		/// </summary>
		/// <value>A value that determines the data generator.</value>
		public SalesDataGenerator DataGenerator {
			get { return (SalesDataGenerator)this.GetValue(MainControl.DataGeneratorProperty); }
			set { this.SetValue(MainControl.DataGeneratorProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value that determines the second data generator.
		/// </summary>
		/// <value>A value that determines the second data generator.</value>
		public SalesDataGenerator SecondDataGenerator {
			get { return (SalesDataGenerator)this.GetValue(MainControl.SecondDataGeneratorProperty); }
			set { this.SetValue(MainControl.SecondDataGeneratorProperty, value); }
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Both generators are regenerated together, so every chart bound to them changes on one
		/// click.
		/// </summary>
		void OnRegenerateDataButtonClick(object sender, RoutedEventArgs e) {
			this.DataGenerator.RegenerateDataSets();
			this.SecondDataGenerator.RegenerateDataSets();
		}

		void OnSelectedGeneratorOptionChanged(object sender, SelectionChangedEventArgs args) {
			// Leaves Options null if the selected item is not a SalesDataOptions.
			this.DataGenerator.Options = this.optionsComboBox.SelectedItem as SalesDataOptions;
			this.SecondDataGenerator.Options = this.optionsComboBox.SelectedItem as SalesDataOptions;
		}
		#endregion

    }
}
