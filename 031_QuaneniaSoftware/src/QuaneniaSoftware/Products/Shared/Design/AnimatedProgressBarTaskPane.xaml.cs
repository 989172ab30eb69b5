/*
 * Designer task pane that edits an AnimatedProgressBar through its design-time model item. The
 * constructor keeps the item, and OnLoaded ties each checkbox, combo box and text box to the
 * matching model property.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls;

#pragma warning disable 1591

namespace QuaneniaSoftware.Products.Shared.Design {
  internal partial class AnimatedProgressBarTaskPane : TaskPane {
    private ModelItem controlItem;
    
    public AnimatedProgressBarTaskPane(ModelItem controlItem) {
      // Assigned before InitializeComponent, so the field is already set before any control setup
      // runs.
      this.controlItem = controlItem;
      this.InitializeComponent();
    }
    
    protected override void OnLoaded() {
      // Bind the CheckBox
      this.BindCheckBox(this.isIndeterminateCheckBox, this.controlItem.Properties[AnimatedProgressBar.IsIndeterminateProperty.Name]);
      this.BindCheckBox(this.isAnimationEnabledCheckBox, this.controlItem.Properties[AnimatedProgressBar.IsAnimationEnabledProperty.Name]);
      
      // Bind the Selector
      this.BindSelector(this.stateComboBox, this.controlItem.Properties[AnimatedProgressBar.StateProperty.Name]);
      
      // Bind the TextBox
      this.BindTextBox(this.minimumTextBox, this.controlItem.Properties[AnimatedProgressBar.MinimumProperty.Name]);
      // Properties are looked up by the dependency property's registered Name, so the key follows
      // any rename of that property.
      this.BindTextBox(this.maximumTextBox, this.controlItem.Properties[AnimatedProgressBar.MaximumProperty.Name]);
   }
  }
}
