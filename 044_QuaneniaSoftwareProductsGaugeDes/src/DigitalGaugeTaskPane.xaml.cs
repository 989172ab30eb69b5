using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Model;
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
	/// A task pane that is used to edit digital gauge properties.
	/// </summary>
	internal partial class DigitalGaugeTaskPane: TaskPane {

		private ModelItem controlItem;

		/// <summary>
		/// Creates a new instance of the DigitalGaugeTaskPane class.
		/// </summary>
		/// <param name="controlItem">The designer item for the control.</param>
		public DigitalGaugeTaskPane(ModelItem controlItem) {
			this.controlItem = controlItem;

			// Load the XAML
			this.InitializeComponent();
		}

		/// <summary>
		/// Occurs when the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {
			// Set up property bindings

			// Rim
			base.BindSelector(this.rimTypeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.RimTypeProperty.Name]);
			base.BindBrushPopupButton(this.rimBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.RimBrushProperty.Name]);
			base.BindCheckBox(this.rimEffectCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.IsRimEffectEnabledProperty.Name]);

			// Background
			base.BindSelector(this.backgroundTypeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.BackgroundTypeProperty.Name]);
			base.BindSlider(this.backgroundSizeRatioSlider, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.BackgroundSizeRatioProperty.Name]);
			base.BindBrushPopupButton(this.backgroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.BackgroundProperty.Name]);
			base.BindCheckBox(this.backgroundEffectCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.IsBackgroundEffectEnabledProperty.Name]);

			// Glass
			base.BindSelector(this.glassTypeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.GlassTypeProperty.Name]);

			// Value
			base.BindSelector(this.characterTypeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterTypeProperty.Name]);
			base.BindBrushPopupButton(this.foregroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.ForegroundProperty.Name]);
			base.BindBrushPopupButton(this.dimmedBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.DimmedBrushProperty.Name]);
			base.BindTextBox(this.characterCountTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterCountProperty.Name]);
			base.BindTextBox(this.textTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.ValueProperty.Name]);
		}
	}
}

#if CODE_ANALYSIS
#pragma warning restore 1591, 1570
#endif
