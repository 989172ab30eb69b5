using System;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Wizard;

namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.CustomPageClasses {
  /// <summary>
  /// Represents the starting page of the wizard.
  /// </summary>
  public class StartPage : WizardPage {

    // Override OnUnselecting
    protected override void OnUnselecting(WizardSelectionChangingEventArgs e) {
      // The base handler runs first, so the checks below get the last word on whether the page may
      // be left.
      base.OnUnselecting(e);

      // Get reference to the repeat count text box
      TextBox repeatCountTextBox = (TextBox)FindName("PART_RepeatCountTextBox");
      if (repeatCountTextBox != null) {
        // Get the repeat count
        int repeatCount;
        if (int.TryParse(repeatCountTextBox.Text, out repeatCount) && (repeatCount > 0) && (repeatCount <= 10)) {
          // Build the state store
          Wizard wizard = Parent as Wizard;
          if (wizard != null) {
            ItemStore itemStore = (ItemStore)wizard.Tag;
            // The store is rebuilt only when the count changes, so going back and forth with the
            // same count keeps the existing items.
            if ((itemStore == null) || (itemStore.Items.Count != repeatCount)) {
              itemStore = new ItemStore();
              for (int i = 0; i < repeatCount; i++)
                itemStore.Items.Add(new Item { Index = (i + 1) });
              wizard.Tag = itemStore;
            }
            return;
          }
        }

        // Invalid input
        MessageBox.Show("Please enter a number between 1 and 10.");
      }
      // Reached for invalid input or when no text box or wizard is found, and keeps the wizard on
      // this page.
      e.Handled = true;
      e.Cancel = true;
    }
    
  }
}
