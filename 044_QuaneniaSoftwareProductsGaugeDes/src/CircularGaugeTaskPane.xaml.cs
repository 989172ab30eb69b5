using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

#if CODE_ANALYSIS
#pragma warning disable 1591, 1570
#endif

namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// A task pane that is used to edit circular gauge properties.
	/// </summary>
	internal partial class CircularGaugeTaskPane: TaskPane {

		private EditingContext context;
		private ModelItem controlItem;

		/// <summary>
		/// Creates a new instance of the CircularGaugeTaskPane class.
		/// </summary>
		/// <param name="context">The editing context.</param>
		/// <param name="controlItem">The designer item for the control.</param>
		public CircularGaugeTaskPane(EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			// Load the XAML
			this.InitializeComponent();

			// Bind the scale box after the list has been initialized via the XAML
			scaleListBox.ItemsSource = ((System.Collections.IEnumerable)controlItem.Properties["Scales"].Collection);

			if (this.scaleListBox.Items.Count > 0) this.scaleListBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Occurs when the add scale hyperlink is clicked.
		/// </summary>
		private void OnAddScaleHyperlinkClick(object sender, RoutedEventArgs e) {
			GaugeInteractionHelper.InsertNewControl(this.context, this.controlItem, "Scales", typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularScale), this.scaleListBox.SelectedIndex + 1, true);
		}

		/// <summary>
		/// Occurs when the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {
			// Set up property bindings

			// Rim
			base.BindSelector(this.rimTypeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.RimTypeProperty.Name]);
			base.BindBrushPopupButton(this.rimBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.RimBrushProperty.Name]);
			base.BindCheckBox(this.rimEffectCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.IsRimEffectEnabledProperty.Name]);

			// Background
			base.BindSelector(this.backgroundTypeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.BackgroundTypeProperty.Name]);
			base.BindSlider(this.backgroundRadiusRatioSlider, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.BackgroundRadiusRatioProperty.Name]);
			base.BindBrushPopupButton(this.backgroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.BackgroundProperty.Name]);
			base.BindCheckBox(this.backgroundEffectCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.IsBackgroundEffectEnabledProperty.Name]);

			// Glass
			base.BindSelector(this.glassTypeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.GlassTypeProperty.Name]);
		}
	}
}

#if CODE_ANALYSIS
#pragma warning restore 1591, 1570
#endif
