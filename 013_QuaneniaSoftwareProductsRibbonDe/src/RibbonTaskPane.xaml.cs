/*
 * Design-time task pane that edits a Ribbon's designer model item, not a live control. The
 * constructor points four list boxes at the item's Tabs, ContextualTabGroups, TabPanelItems and
 * QuickAccessToolBarItems collections. Each add hyperlink carries a Type in its Tag, and its
 * handler passes that Type with a collection name to RibbonInteractionHelper.AddNewControl. The
 * application-menu link replaces the ApplicationMenu property instead. Tab move and selection
 * events forward the selected tab to RibbonInteractionHelper.SelectTab. OnLoaded then binds the
 * IsCollapsible, IsMinimizable and QuickAccessToolBarLocation controls.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Ribbon;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using Microsoft.Windows.Design.Model;


namespace QuaneniaSoftware.Products.Ribbon.Design {
	internal partial class RibbonTaskPane : TaskPane {

		// Private
		private Microsoft.Windows.Design.EditingContext context;
		/// <summary>
		/// Every read and edit in this pane goes through this item's Properties, so changes land in
		/// the designer model and its markup.
		/// </summary>
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonTaskPane"/> class.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/> within which the designer operates.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> that owns this task pane.</param>
		public RibbonTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			// WPD Designer
			InitializeComponent();

			// Hook up listbox bindings
			tabListBox.ItemsSource = controlItem.Properties["Tabs"].Collection;
			// Selection is set only when the collection has items, so an empty collection leaves
			// the list with no selection.
			if (tabListBox.Items.Count > 0) tabListBox.SelectedIndex = 0;
			contextualTabGroupListBox.ItemsSource = controlItem.Properties["ContextualTabGroups"].Collection;
			if (contextualTabGroupListBox.Items.Count > 0) contextualTabGroupListBox.SelectedIndex = 0;
			tabPanelItemListBox.ItemsSource = controlItem.Properties["TabPanelItems"].Collection;
			if (tabPanelItemListBox.Items.Count > 0) tabPanelItemListBox.SelectedIndex = 0;
			quickAccessToolBarListBox.ItemsSource = controlItem.Properties["QuickAccessToolBarItems"].Collection;
			if (quickAccessToolBarListBox.Items.Count > 0) quickAccessToolBarListBox.SelectedIndex = 0;
		}

		#region Event Handlers

		/// <summary>
		/// Handles the <see cref="Hyperlink.Click"/> event.
		/// </summary>
		private void OnAddContextualTabGroupHyperlinkClick(object sender, RoutedEventArgs e) {
			// The hyperlink's Tag must hold a Type; any other Tag value makes this cast throw an
			// InvalidCastException.
			Type controlType = (Type)(sender as Hyperlink).Tag;
			// The property name string picks which collection receives the new control; the same
			// pattern repeats in the three handlers below.
			RibbonInteractionHelper.AddNewControl(this.context, controlItem, "ContextualTabGroups", controlType);
		}

		/// <summary>
		/// Handles the <see cref="Hyperlink.Click"/> event.
		/// </summary>
		private void OnAddQuickAccessToolBarItemHyperlinkClick(object sender, RoutedEventArgs e) {
			Type controlType = (Type)(sender as Hyperlink).Tag;
			RibbonInteractionHelper.AddNewControl(this.context, controlItem, "QuickAccessToolBarItems", controlType);
		}

		/// <summary>
		/// Handles the <see cref="Hyperlink.Click"/> event.
		/// </summary>
		private void OnAddTabHyperlinkClick(object sender, RoutedEventArgs e) {
			Type controlType = (Type)(sender as Hyperlink).Tag;
			RibbonInteractionHelper.AddNewControl(this.context, controlItem, "Tabs", controlType);
		}

		/// <summary>
		/// Handles the <see cref="Hyperlink.Click"/> event.
		/// </summary>
		private void OnAddTabPanelItemHyperlinkClick(object sender, RoutedEventArgs e) {
			Type controlType = (Type)(sender as Hyperlink).Tag;
			RibbonInteractionHelper.AddNewControl(this.context, controlItem, "TabPanelItems", controlType);
		}

		/// <summary>
		/// Handles the <see cref="Hyperlink.Click"/> event.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.MessageBox.Show(System.String,System.String,System.Windows.MessageBoxButton,System.Windows.MessageBoxImage)")]
		private void OnSetApplicationMenuHyperlinkClick(object sender, RoutedEventArgs e) {
			Type controlType = (Type)(sender as Hyperlink).Tag;

			// The prompt appears only when ApplicationMenu already has a value in the model;
			// answering No returns before anything is replaced.
			if ((controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationMenuProperty.Name].IsSet)) {
				if (MessageBox.Show("Are you sure you want to set the application menu? This will replace the existing value.", "Set Application Menu", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) return;
			}

			// Assign
			if (controlType == typeof(Backstage)) {
				// Backstage is chosen only when the Tag is exactly typeof(Backstage); every other
				// Type falls through to the ApplicationMenu branch below.
				var newMenu = new Backstage();
				this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationMenuProperty.Name].SetValue(newMenu);
				// Reading the property back after SetValue gives the ModelItem wrapping the new
				// instance, which is what the default initializer expects rather than the raw
				// object.
				var menuItem = this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationMenuProperty.Name].Value;
				new BackstageDefaultInitializer().InitializeDefaults(menuItem);
			}
			else {
				// A Tag naming any type other than Backstage still produces a plain
				// ApplicationMenu.
				var newMenu = new ApplicationMenu();
				this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationMenuProperty.Name].SetValue(newMenu);
				var menuItem = this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationMenuProperty.Name].Value;
				new ApplicationMenuDefaultInitializer().InitializeDefaults(menuItem);
			}
		}

		/// <summary>
		/// Handles the <see cref="MoverListBox.ItemMoved"/> event.
		/// </summary>
		private void OnTabMoved(object sender, RoutedEventArgs e) {
			// After a move, the item that stays selected is the one just moved; the cast assumes
			// the list holds ModelItem entries.
			ModelItem selectedTab = (ModelItem)this.tabListBox.SelectedItem;
			RibbonInteractionHelper.SelectTab(this.context, this.controlItem, selectedTab, false);
		}

		/// <summary>
		/// Handles the <see cref="Selector.SelectionChanged"/> event.
		/// </summary>
		private void OnTabSelectionChanged(object sender, SelectionChangedEventArgs e) {
			// A first selection removes nothing, as with the SelectedIndex = 0 set in the
			// constructor, so it is skipped; only a change from one tab to another calls
			// SelectTab.
			if (e.RemovedItems.Count > 0) {
				ModelItem selectedTab = (ModelItem)this.tabListBox.SelectedItem;
				// Clearing the selection leaves SelectedItem null, and the null check stops that
				// from reaching SelectTab.
				if (selectedTab != null) RibbonInteractionHelper.SelectTab(this.context, this.controlItem, selectedTab, false);
			}
		}

		#endregion

		#region OnLoaded
		/// <summary>
		/// Performs custom actions after the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {
			// Hook up check pane bindings
			this.BindCheckBox(this.isCollapsibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsCollapsibleProperty.Name]);
			// These bindings wait for OnLoaded, unlike the list sources set in the constructor;
			// BindCheckBox and BindSelector come from the TaskPane base class.
			this.BindCheckBox(this.isMinimizableCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsMinimizableProperty.Name]);

			// Hook up selector bindings
			this.BindSelector(this.qatLocationComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.QuickAccessToolBarLocationProperty.Name]);
		}
		#endregion
	}
}
