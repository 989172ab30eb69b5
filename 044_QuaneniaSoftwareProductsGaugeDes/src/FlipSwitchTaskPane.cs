/*
 * Connects the controls of a designer task pane to the properties of one FlipSwitch model item so
 * that they can be edited. The constructor stores the model item and builds the XAML-defined
 * controls. When the pane loads, OnLoaded pairs each control with one model property. Each
 * property is looked up by the Name of its static dependency property.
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
	/// Interaction logic for FlipSwitchTaskPane.xaml
	/// </summary>
	internal partial class FlipSwitchTaskPane : TaskPane {

		/// <summary>
		/// The model item whose properties are edited. It is set once in the constructor and read
		/// only in OnLoaded, so it must be non-null by the time the pane loads, because the
		/// constructor does not check it.
		/// </summary>
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="FlipSwitchTaskPane"/> class.
		/// </summary>
		public FlipSwitchTaskPane(ModelItem controlItem) {
			// The item is stored before InitializeComponent runs, so it is already in place before
			// any load handling can reach OnLoaded.
			this.controlItem = controlItem;
			
			this.InitializeComponent();
		}

		/// <summary>
		/// Invoked when the <see cref="TaskPane"/> is loaded.
		/// </summary>
		protected override void OnLoaded() {
			// Rim settings come from CircularGaugeBase and GaugeBase rather than FlipSwitch.
			// Because of this, the same lookups work for any control derived from those bases.
			base.BindSelector(this.rimTypeComboBox, this.controlItem.Properties[CircularGaugeBase.RimTypeProperty.Name]);
			base.BindBrushPopupButton(this.rimBrushPopupButton, this.controlItem.Properties[GaugeBase.RimBrushProperty.Name]);
			base.BindCheckBox(this.rimEffectCheckBox, this.controlItem.Properties[GaugeBase.IsRimEffectEnabledProperty.Name]);
			
			// Background settings use a selector for the type, a slider for the radius ratio, a
			// brush picker and an effect toggle. Each Bind call takes one XAML control and the
			// model property found under that dependency property's name.
			base.BindSelector(this.backgroundTypeComboBox, this.controlItem.Properties[CircularGaugeBase.BackgroundTypeProperty.Name]);
			base.BindSlider(this.backgroundRadiusRatioSlider, this.controlItem.Properties[CircularGaugeBase.BackgroundRadiusRatioProperty.Name]);
			base.BindBrushPopupButton(this.backgroundBrushPopupButton, this.controlItem.Properties[GaugeBase.BackgroundProperty.Name]);
			base.BindCheckBox(this.backgroundEffectCheckBox, this.controlItem.Properties[GaugeBase.IsBackgroundEffectEnabledProperty.Name]);
			
			// From here on, the properties belong to FlipSwitch itself: the switch type and size,
			// five separate brushes for the base, accent, ball, shaft and tip, and the switch
			// effect flag.
			base.BindSelector(this.switchTypeListBox, this.controlItem.Properties[FlipSwitch.SwitchTypeProperty.Name]);
			base.BindSlider(this.switchRadiusRatioSlider, this.controlItem.Properties[FlipSwitch.SwitchRadiusRatioProperty.Name]);
			base.BindBrushPopupButton(this.baseBackgroundBrushPopupButton, this.controlItem.Properties[FlipSwitch.BaseBackgroundProperty.Name]);
			base.BindBrushPopupButton(this.baseAccentBrushPopupButton, this.controlItem.Properties[FlipSwitch.BaseAccentBrushProperty.Name]);
			base.BindBrushPopupButton(this.ballBrushPopupButton, this.controlItem.Properties[FlipSwitch.BallBrushProperty.Name]);
			base.BindBrushPopupButton(this.shaftBrushPopupButton, this.controlItem.Properties[FlipSwitch.ShaftBrushProperty.Name]);
			base.BindBrushPopupButton(this.tipBrushPopupButton, this.controlItem.Properties[FlipSwitch.TipBrushProperty.Name]);
			base.BindCheckBox(this.switchEffectCheckBox, this.controlItem.Properties[FlipSwitch.IsSwitchEffectEnabledProperty.Name]);
		}
	}
}
