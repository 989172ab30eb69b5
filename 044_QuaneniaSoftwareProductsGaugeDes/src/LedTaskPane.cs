/*
 * Connects the controls of a designer task pane to the properties of one Led model item. The model
 * item is taken in the constructor, and the bindings are made in OnLoaded. Shared gauge properties
 * are bound first, followed by the LED-specific ones.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Gauge;
using QuaneniaSoftware.Windows.Controls.Gauge.Primitives;

namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// Interaction logic for LedTaskPane.xaml
	/// </summary>
	internal partial class LedTaskPane : TaskPane {

		/// <summary>
		/// The Led model item being edited. It is assigned only in the constructor and used in
		/// OnLoaded, which indexes its Properties collection by name.
		/// </summary>
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="LedTaskPane"/> class.
		/// </summary>
		public LedTaskPane(ModelItem controlItem) {
			// Stored before the XAML controls are built, so the field is set before any load
			// handling can read it.
			this.controlItem = controlItem;
			
			this.InitializeComponent();
		}

		/// <summary>
		/// Invoked when the <see cref="TaskPane"/> is loaded.
		/// </summary>
		protected override void OnLoaded() {
			base.BindSelector(this.rimTypeComboBox, this.controlItem.Properties[CircularGaugeBase.RimTypeProperty.Name]);
			base.BindBrushPopupButton(this.rimBrushPopupButton, this.controlItem.Properties[GaugeBase.RimBrushProperty.Name]);
			base.BindCheckBox(this.rimEffectCheckBox, this.controlItem.Properties[GaugeBase.IsRimEffectEnabledProperty.Name]);
			// Background bindings follow the same pattern as the rim bindings above.
			base.BindSelector(this.backgroundTypeComboBox, this.controlItem.Properties[CircularGaugeBase.BackgroundTypeProperty.Name]);
			base.BindSlider(this.backgroundRadiusRatioSlider, this.controlItem.Properties[CircularGaugeBase.BackgroundRadiusRatioProperty.Name]);
			base.BindBrushPopupButton(this.backgroundBrushPopupButton, this.controlItem.Properties[GaugeBase.BackgroundProperty.Name]);
			base.BindCheckBox(this.backgroundEffectCheckBox, this.controlItem.Properties[GaugeBase.IsBackgroundEffectEnabledProperty.Name]);
			// The glass type comes from CircularGaugeBase and is bound here. The FlipSwitch pane
			// does not bind it.
			base.BindSelector(this.glassTypeComboBox, this.controlItem.Properties[CircularGaugeBase.GlassTypeProperty.Name]);
			// These are the Led-specific properties. The state and the type each use a selector,
			// the radius ratio uses a slider, the background and foreground brushes use pickers,
			// and the effect flag uses a check box.
			base.BindSelector(this.ledStateListBox, this.controlItem.Properties[Led.LedStateProperty.Name]);
			base.BindSelector(this.ledTypeComboBox, this.controlItem.Properties[Led.LedTypeProperty.Name]);
			base.BindSlider(this.ledRadiusRatioSlider, this.controlItem.Properties[Led.LedRadiusRatioProperty.Name]);
			base.BindBrushPopupButton(this.ledBackgroundBrushPopupButton, this.controlItem.Properties[Led.LedBackgroundProperty.Name]);
			base.BindBrushPopupButton(this.ledForegroundBrushPopupButton, this.controlItem.Properties[Led.LedForegroundProperty.Name]);
			base.BindCheckBox(this.ledEffectCheckBox, this.controlItem.Properties[Led.IsLedEffectEnabledProperty.Name]);
			
		}
	}
}
