/*
 * Edits a Tab's model item in the designer: its child items, its label and key tip text, and the
 * ordered list of group variants. The variant list is a working copy held in groupVariantListBox,
 * built from each Group child's Variants collection, while the combo box offers Medium, Small and
 * Collapsed variants for each Group that the list does not already hold. Add, remove and clear
 * change only the working copy and reset rebuilds it from the model; apply writes it back in one
 * editing scope and turns list position into priority. After each list change the combo box is
 * rebound before UpdateButtons runs, because UpdateButtons reads the combo box selection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel.Design;
using System.Windows;
using System.Windows.Baml2006;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xaml;

using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Extensibility;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using System.Collections.ObjectModel;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Ribbon;

#pragma warning disable 1591

namespace QuaneniaSoftware.Products.Ribbon.Design {
	/// <summary>Represents a <see cref="TaskPane"/> for a <see cref="Tab"/>.</summary>
	internal partial class TabTaskPane : TaskPane {

		/// <summary>
		/// Stored by the constructor and passed to RibbonInteractionHelper when a child control is
		/// inserted.
		/// </summary>
		private EditingContext context;
		/// <summary>
		/// The Tab's model item; its "Items" collection feeds every list in this pane.
		/// </summary>
		private ModelItem controlItem;

		public TabTaskPane(EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			this.InitializeComponent();

			// The list box binds to the model collection itself, so controls inserted through the
			// hyperlinks show up without rebinding.
			this.itemListBox.ItemsSource = controlItem.Properties["Items"].Collection;

			// With no items SelectedIndex stays -1, so a later hyperlink insert goes to index -1 +
			// 1 = 0.
			if (this.itemListBox.Items.Count > 0) this.itemListBox.SelectedIndex = 0;
		}

		/// <summary>Binds the available <see cref="Group"/> combo box.</summary>
		private void BindAvailableGroupVariantComboBox() {
			var list = new DeferrableObservableCollection<GroupVariantData>();

			foreach (var childModelItem in controlItem.Properties["Items"].Collection) {
				// The exact type comparison means items of types derived from Group get no variant
				// entries.
				if (childModelItem.ItemType == typeof(Group)) {
					var groupControl = (Group)childModelItem.GetCurrentValue();

					// Prefers the small image and falls back to the large one.
					var imageSource = groupControl.ImageSourceSmall ?? groupControl.ImageSourceLarge;

					var groupSupportsVariants = false;
					// A group supports variants when at least one direct item is a StackPanel,
					// RowPanel or RibbonGallery.
					foreach (var item in groupControl.Items) {
						if (item is QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel || item is RowPanel || item is RibbonGallery) {
							groupSupportsVariants = true;
							break;
						}
					}

					// Candidates carry priority 0; the real priority is assigned only on apply.
					list.Add(new GroupVariantData { Group = groupControl, ImageSource = imageSource, SupportsVariants = groupSupportsVariants, Variant = new GroupVariant(0, VariantSize.Medium) });
					list.Add(new GroupVariantData { Group = groupControl, ImageSource = imageSource, SupportsVariants = groupSupportsVariants, Variant = new GroupVariant(0, VariantSize.Small) });
					list.Add(new GroupVariantData { Group = groupControl, ImageSource = imageSource, SupportsVariants = groupSupportsVariants, Variant = new GroupVariant(0, VariantSize.Collapsed) });
				}
			}

			// Remove existing
			for (int i = list.Count - 1; i >= 0; i--) {
				// Walks backwards so RemoveAt does not shift entries not yet checked, and matches
				// on group and size only; a Group whose Small variant is already listed keeps only
				// its Medium and Collapsed candidates.
				foreach (GroupVariantData item in this.groupVariantListBox.Items) {
					if ((item.Group == list[i].Group) && (item.Variant.Size == list[i].Variant.Size)) {
						list.RemoveAt(i);
						break;
					}
				}
			}

			// Bind the combo box
			this.addGroupVariantComboBox.ItemsSource = list;

			if (this.addGroupVariantComboBox.Items.Count > 0) this.addGroupVariantComboBox.SelectedIndex = 0;
		}

		/// <summary>Binds the group variant list.</summary>
		private void BindGroupVariantList() {
			var list = new List<GroupVariantData>();
			foreach (var childModelItem in controlItem.Properties["Items"].Collection) {
				if (childModelItem.ItemType == typeof(Group)) {
					// One entry per GroupVariant already stored on that Group in the model.
					foreach (var modelItem in childModelItem.Properties["Variants"].Collection) {
						GroupVariantData item = new GroupVariantData();
						item.Group = (Group)childModelItem.GetCurrentValue();
						item.ImageSource = item.Group.ImageSourceSmall ?? item.Group.ImageSourceLarge;
						item.Variant = (GroupVariant)modelItem.GetCurrentValue();

						foreach (var child in item.Group.Items) {
							if (child is QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel || child is RowPanel || child is RibbonGallery) {
								item.SupportsVariants = true;
								break;
							}
						}

						list.Add(item);
					}
				}
			}
			// Apply turns list position into priority, so this sort sets the order that is written
			// back unless the user changes it.
			list.Sort(new GroupVariantData.PriorityComparer());

			// The add and remove handlers cast ItemsSource to this collection type, so the list
			// must be of this type for them to edit it in place.
			var newList = new DeferrableObservableCollection<GroupVariantData>();
			foreach (var item in list) newList.Add(item);

			this.groupVariantListBox.ItemsSource = newList;
			if (this.groupVariantListBox.Items.Count > 0) this.groupVariantListBox.SelectedIndex = 0;

			this.UpdateButtons();
		}

		/// <summary>Called when <see cref="Hyperlink.Click"/> is raised from a <see cref="Hyperlink"/> that adds a child control.</summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void OnAddChildControlHyperlinkClick(object sender, RoutedEventArgs e) {
			// The hyperlink's Tag holds the Type of control to create; it is inserted just after
			// the selected item.
			Type controlType = (Type)((Hyperlink)sender).Tag;
			RibbonInteractionHelper.InsertNewControl(this.context, this.controlItem, "Items", controlType, this.itemListBox.SelectedIndex + 1, true);
		}

		/// <summary>Called when the add <see cref="Button"/> is clicked.</summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void OnAddGroupVariantButtonClick(object sender, RoutedEventArgs e) {
			var item = this.addGroupVariantComboBox.SelectedItem as GroupVariantData;
			if (item == null) return;

			var list = this.groupVariantListBox.ItemsSource as DeferrableObservableCollection<GroupVariantData>;
			if (list != null) {
				for (int i = 0; i < list.Count; i++) {
					var thisItem = list[i];
					// A duplicate group and size is not added again; the existing entry is
					// selected instead.
					if ((thisItem.Group == item.Group) && (thisItem.Variant.Size == item.Variant.Size)) {
						this.groupVariantListBox.SelectedIndex = i;
						return;
					}
				}

				// Inserts after the selection; with nothing selected this is -1 + 1 = 0, the top
				// of the list.
				int nextIndex = this.groupVariantListBox.SelectedIndex + 1;
				list.Insert(nextIndex, item);
				this.groupVariantListBox.SelectedIndex = nextIndex;
			}
			else {
				// Reached only when ItemsSource is not the expected collection type, so a fresh
				// list is started with this one entry.
				list = new DeferrableObservableCollection<GroupVariantData>();
				list.Add(item);
				this.groupVariantListBox.ItemsSource = list;
				this.groupVariantListBox.SelectedIndex = 0;
			}

			// Rebinding removes the variant just added from the combo box choices.
			this.BindAvailableGroupVariantComboBox();
			this.UpdateButtons();
		}

		/// <summary>Called when the apply <see cref="Button"/> is clicked.</summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
		private void OnApplyGroupVariantsButtonClick(object sender, RoutedEventArgs e) {
			// All changes go through one editing scope, which scope.Complete commits as a single
			// change.
			using (ModelEditingScope scope = this.controlItem.BeginEdit("Group variants update")) {
				foreach (var childModelItem in controlItem.Properties["Items"].Collection) {
					if (childModelItem.ItemType == typeof(Group)) {
						// Every Group's variants are cleared first, so a Group with no entry in
						// the list ends up with none.
						childModelItem.Properties["Variants"].Collection.Clear();
					}
				}

				// Priorities follow list position in steps of 10: the first entry gets 10, the
				// third gets 30.
				int priority = 10;
				foreach (GroupVariantData info in this.groupVariantListBox.Items) {
					info.Variant.Priority = priority;
					priority += 10;

					foreach (var childModelItem in controlItem.Properties["Items"].Collection) {
						// Groups are matched by control instance; an entry whose Group is no
						// longer a child of the tab is not written.
						if (childModelItem.GetCurrentValue() == info.Group) {
							childModelItem.Properties["Variants"].Collection.Add(info.Variant);
							break;
						}
					}
				}

				scope.Complete();
			}

			// The count reported is the number of list entries, whether or not each one was
			// written.
			MessageBox.Show(String.Format(CultureInfo.CurrentUICulture, "{0} Group variants applied.", this.groupVariantListBox.Items.Count), "Success", MessageBoxButton.OK, MessageBoxImage.Asterisk);
		}

		/// <summary>Called when the clear <see cref="Button"/> is clicked.</summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void OnClearGroupVariantsButtonClick(object sender, RoutedEventArgs e) {
			// Only the working copy is emptied; the model keeps its variants until apply runs.
			var list = new DeferrableObservableCollection<GroupVariantData>();
			this.groupVariantListBox.ItemsSource = list;

			this.BindAvailableGroupVariantComboBox();
			this.UpdateButtons();
		}

		/// <summary>Called when the <see cref="ListBox"/> <see cref="Selector.SelectionChanged"/> event is raised.</summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void OnGroupVariantListBoxSelectionChanged(object sender, SelectionChangedEventArgs e) {
			this.UpdateButtons();
		}

		/// <summary>Called when the remove <see cref="Button"/> is clicked.</summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void OnRemoveGroupVariantButtonClick(object sender, RoutedEventArgs e) {
			var list = this.groupVariantListBox.ItemsSource as DeferrableObservableCollection<GroupVariantData>;
			if ((list != null) && (this.groupVariantListBox.SelectedIndex != -1)) {
				// After removal the selection moves to the first remaining entry rather than a
				// neighbour.
				list.Remove((GroupVariantData)this.groupVariantListBox.SelectedValue);
				if (list.Count > 0) {
					this.groupVariantListBox.SelectedIndex = 0;
				}

				this.BindAvailableGroupVariantComboBox();
				this.UpdateButtons();
			}
		}

		/// <summary>Called when the reset <see cref="Button"/> is clicked.</summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void OnResetGroupVariantsButtonClick(object sender, RoutedEventArgs e) {
			this.BindGroupVariantList();
			this.BindAvailableGroupVariantComboBox();
			this.UpdateButtons();
		}

		/// <summary>Updates the state of the <see cref="Button"/> controls.</summary>
		private void UpdateButtons() {
			// Clear needs entries, remove needs a selection, and add needs a combo box choice.
			this.clearGroupVariantButton.IsEnabled = this.groupVariantListBox.Items.Count > 0;
			this.removeGroupVariantButton.IsEnabled = this.groupVariantListBox.SelectedIndex != -1;
			this.addGroupVariantButton.IsEnabled = this.addGroupVariantComboBox.SelectedIndex != -1;
		}

		#region TaskPane Overrides

		/// <summary>Called when the <see cref="TaskPane"/> is loaded.</summary>
		protected override void OnLoaded() {
			// Label and key tip text are bound to their model properties through the base class.
			base.BindTextBox(this.labelTextBox, controlItem.Properties[ControlBase.LabelProperty.Name]);
			base.BindTextBox(this.keyTipAccessTextTextBox, controlItem.Properties[ControlBase.KeyTipAccessTextProperty.Name]);

			// The list is built only while empty, so reloading the pane keeps edits that were not
			// yet applied.
			if (this.groupVariantListBox.Items.Count == 0) {
				this.BindGroupVariantList();
				this.BindAvailableGroupVariantComboBox();
				this.UpdateButtons();
			}
		}

		#endregion
	}
}
