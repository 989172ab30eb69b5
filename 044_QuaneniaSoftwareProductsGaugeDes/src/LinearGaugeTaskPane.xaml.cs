/*
 * Design-time task pane for editing a linear gauge through the designer's model rather than the
 * live control. The constructor keeps the editing context and the gauge's model item, then lists
 * the gauge's scales. The Add Scale link uses both of those to insert a new linear scale. When the
 * pane loads, it connects its rim, background and glass editors to the matching gauge properties
 * through the base pane's binding helpers.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Gauge;
using QuaneniaSoftware.Windows.Controls.Gauge.Primitives;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Gauge.Design {
	internal partial class LinearGaugeTaskPane : TaskPane {
		/// <summary>
		/// Kept so the Add Scale handler can insert scales through the designer.
		/// </summary>
		private Microsoft.Windows.Design.EditingContext context;
		private Microsoft.Windows.Design.Model.ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="LinearGaugeTaskPane"/> class.
		/// </summary>
		public LinearGaugeTaskPane(Microsoft.Windows.Design.EditingContext context, Microsoft.Windows.Design.Model.ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			// Must run before scaleListBox is touched, because it creates the named controls.
			this.InitializeComponent();

			this.scaleListBox.ItemsSource = controlItem.Properties["Scales"].Collection;
			// An empty collection leaves SelectedIndex at -1.
			if (this.scaleListBox.Items.Count > 0)
				this.scaleListBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Occurs when the Add Scale hyperlink is clicked.
		/// </summary>
		private void OnAddScaleHyperlinkClick(object sender, RoutedEventArgs e) {
			// Inserts after the selection: if index 2 is selected, the new scale lands at 3. With
			// no selection (-1) it goes first, at 0.
			GaugeInteractionHelper.InsertNewControl(this.context, this.controlItem, "Scales", typeof(LinearScale), this.scaleListBox.SelectedIndex + 1, true);
		}
		
		/// <summary>
		/// Occurs when the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {
			// Model properties are looked up by each dependency property's Name, so the keys
			// follow any rename.
			this.BindSelector(this.rimTypeComboBox, controlItem.Properties[RectangularGaugeBase.RimTypeProperty.Name]);
			this.BindBrushPopupButton(this.rimBrushPopupButton, controlItem.Properties[GaugeBase.RimBrushProperty.Name]);
			this.BindCheckBox(this.rimEffectCheckBox, controlItem.Properties[GaugeBase.IsRimEffectEnabledProperty.Name]);
			this.BindSelector(this.backgroundTypeComboBox, controlItem.Properties[RectangularGaugeBase.BackgroundTypeProperty.Name]);
			this.BindSlider(this.backgroundSizeRatioSlider, controlItem.Properties[RectangularGaugeBase.BackgroundSizeRatioProperty.Name]);
			this.BindBrushPopupButton(this.backgroundBrushPopupButton, controlItem.Properties[GaugeBase.BackgroundProperty.Name]);
			this.BindCheckBox(this.backgroundEffectCheckBox, controlItem.Properties[GaugeBase.IsBackgroundEffectEnabledProperty.Name]);
			this.BindSelector(this.glassTypeComboBox, controlItem.Properties[RectangularGaugeBase.GlassTypeProperty.Name]);
		}
	}
}
