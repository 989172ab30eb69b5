using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using Microsoft.Windows.Design.PropertyEditing;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents a combo box editor which selects the ribbon's selected tab.
	/// </summary>
	partial class RibbonSelectedTabInlineEditorLayout : Grid
	{
		/// <summary>
		/// Stays false until OnComboBoxLoaded finishes. This keeps the ItemsSource and SelectedItem
		/// assignments there from raising a tab click.
		/// </summary>
		private bool initialized;

		/// <summary>
		/// Initializes a new <see cref="RibbonSelectedTabInlineEditorLayout"/> instance.
		/// </summary>
		public RibbonSelectedTabInlineEditorLayout()
			: base()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Occurs when the <see cref="System.Windows.Controls.ComboBox"/> is loaded.
		/// </summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
		private void OnComboBoxLoaded(object sender, RoutedEventArgs e)
		{
			// The property value is expected to be an element inside the ribbon. The ribbon is
			// found by walking up its visual ancestors.
			PropertyValue pv = this.DataContext as PropertyValue;
			if (pv != null) {
				// Find the Ribbon
				QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon ribbon = QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.GetAncestor(pv.Value as DependencyObject, typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon)) as QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon;
				if (ribbon != null) {
					// Load the active tabs
					tabsComboBox.ItemsSource = ribbon.ActiveTabs;
					tabsComboBox.SelectedItem = ribbon.SelectedTab;
				}
			}

			// Set even when no ribbon was found, so later selection changes are handled.
			initialized = true;
		}

		/// <summary>
		/// Occurs when the <see cref="System.Windows.Controls.ComboBox"/> selection has changed.
		/// </summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">A <see cref="SelectionChangedEventArgs"/> that contains the event data.</param>
		private void OnComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Simple checks
			if (!initialized) return;

			// Set the ribbon selected tab
			Tab tab = tabsComboBox.SelectedItem as Tab;
			PropertyValue pv = this.DataContext as PropertyValue;
			if ((tab != null) && (pv != null)) {
				// The tab is selected by raising its click, as a user click would, rather than by
				// writing a property.
				tab.RaiseClickEvent(new ExecuteRoutedEventArgs(ExecuteReason.Programmatic));
			}
		}
	}
}
