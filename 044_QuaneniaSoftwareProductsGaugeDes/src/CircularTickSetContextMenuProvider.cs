using System;
using System.Windows;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Windows.Controls.Gauge;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// Implements a smart tag provider for a <see cref="CircularTickSet"/> control.
	/// </summary>
	internal class CircularTickSetContextMenuProvider : PrimarySelectionContextMenuProvider {

		// The menu groups
		private MenuGroup pointersMenuGroup = new MenuGroup("AddPointers", "Add Pointers");
		private MenuGroup ticksMenuGroup = new MenuGroup("AddTicks", "Add Ticks");

		// The pointer menu actions
		private MenuActionExtended addBarMenuAction = new MenuActionExtended("Add Bar");
		private MenuActionExtended addCapMenuAction = new MenuActionExtended("Add Cap");
		private MenuActionExtended addMarkerMenuAction = new MenuActionExtended("Add Marker");
		private MenuActionExtended addNeedleMenuAction = new MenuActionExtended("Add Needle");

		// The range menu actions
		private MenuActionExtended addRangeMenuAction = new MenuActionExtended("Add Range");

		// The tick menu actions
		private MenuActionExtended addTickMarkMajorMenuAction = new MenuActionExtended("Add Tick Mark (Major)");
		private MenuActionExtended addTickMarkMinorMenuAction = new MenuActionExtended("Add Tick Mark (Minor)");
		private MenuActionExtended addTickMarkCustomMenuAction = new MenuActionExtended("Add Tick Mark (Custom)");
		private MenuActionExtended addTickLabelMajorMenuAction = new MenuActionExtended("Add Tick Label (Major)");
		private MenuActionExtended addTickLabelMinorMenuAction = new MenuActionExtended("Add Tick Label (Minor)");
		private MenuActionExtended addTickLabelCustomMenuAction = new MenuActionExtended("Add Tick Label (Custom)");

		/// <summary>
		/// Initializes a new instance of the <see cref="CircularTickSetContextMenuProvider"/> class.
		/// </summary>
		public CircularTickSetContextMenuProvider() : base() {
			// Process the Pointers menu
			pointersMenuGroup.HasDropDown = true;
			// Each Tag holds the type to create, so all four pointer actions can share one
			// handler. A Tag that is not a Type makes the cast in that handler throw.
			addBarMenuAction.Tag = typeof(CircularPointerBar);
			addCapMenuAction.Tag = typeof(CircularPointerCap);
			addMarkerMenuAction.Tag = typeof(CircularPointerMarker);
			addNeedleMenuAction.Tag = typeof(CircularPointerNeedle);

			// Process the Ticks menu
			ticksMenuGroup.HasDropDown = true;
			// Tick marks and tick labels share one handler and one target property, "Ticks". Only
			// the Tag tells them apart.
			addTickMarkMajorMenuAction.Tag = typeof(CircularTickMarkMajor);
			addTickMarkMinorMenuAction.Tag = typeof(CircularTickMarkMinor);
			addTickMarkCustomMenuAction.Tag = typeof(CircularTickMarkCustom);
			addTickLabelMajorMenuAction.Tag = typeof(CircularTickLabelMajor);
			addTickLabelMinorMenuAction.Tag = typeof(CircularTickLabelMinor);
			addTickLabelCustomMenuAction.Tag = typeof(CircularTickLabelCustom);

			// Hook up events
			addBarMenuAction.Execute += OnAddPointerMenuActionExecute;
			// All pointer actions share this handler, so a new pointer action needs only a Tag and
			// an entry in the group.
			addCapMenuAction.Execute += OnAddPointerMenuActionExecute;
			addMarkerMenuAction.Execute += OnAddPointerMenuActionExecute;
			addNeedleMenuAction.Execute += OnAddPointerMenuActionExecute;

			addRangeMenuAction.Execute += OnAddRangeMenuActionExecute;

			addTickMarkMajorMenuAction.Execute += OnAddTickMenuActionExecute;
			addTickMarkMinorMenuAction.Execute += OnAddTickMenuActionExecute;
			addTickMarkCustomMenuAction.Execute += OnAddTickMenuActionExecute;
			addTickLabelMajorMenuAction.Execute += OnAddTickMenuActionExecute;
			addTickLabelMinorMenuAction.Execute += OnAddTickMenuActionExecute;
			addTickLabelCustomMenuAction.Execute += OnAddTickMenuActionExecute;

			// Arrange the menu hierarchy
			Items.Add(pointersMenuGroup);

			// Items appear in the dropdown in the order they are added here.
			pointersMenuGroup.Items.Add(addBarMenuAction);
			pointersMenuGroup.Items.Add(addCapMenuAction);
			pointersMenuGroup.Items.Add(addMarkerMenuAction);
			pointersMenuGroup.Items.Add(addNeedleMenuAction);

			// Range sits at the top level between the two groups, not inside either one. The menu
			// order is therefore Pointers, Range, Ticks.
			Items.Add(addRangeMenuAction);
		
			Items.Add(ticksMenuGroup);

			ticksMenuGroup.Items.Add(addTickMarkMajorMenuAction);
			ticksMenuGroup.Items.Add(addTickMarkMinorMenuAction);
			ticksMenuGroup.Items.Add(addTickMarkCustomMenuAction);
			ticksMenuGroup.Items.Add(addTickLabelMajorMenuAction);
			ticksMenuGroup.Items.Add(addTickLabelMinorMenuAction);
			ticksMenuGroup.Items.Add(addTickLabelCustomMenuAction);
		}

		/// <summary>
		/// Occurs when the click action is executed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="MenuActionEventArgs"/> that contains the event data.</param>
		private void OnAddPointerMenuActionExecute(object sender, MenuActionEventArgs e) {
			var control = e.Selection.PrimarySelection;
			// The sender is the action that raised Execute. Attaching this handler to any other
			// sender type, or leaving a Tag unset, fails here at the cast.
			var controlType = (Type)(((MenuActionExtended)sender).Tag);
			// Every pointer type goes into the same "Pointers" property and is appended at the
			// end.
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "Pointers", controlType, -1, true);
		}
		
		/// <summary>
		/// Occurs when the Add Range menu action is executed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="MenuActionEventArgs"/> that contains the event data.</param>
		private void OnAddRangeMenuActionExecute(object sender, MenuActionEventArgs e) {
			var control = e.Selection.PrimarySelection;
			// Ranges have their own property and a fixed type, so this action needs no Tag.
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "Ranges", typeof(CircularRange), -1, true);
		}
		
		/// <summary>
		/// Occurs when the click action is executed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="MenuActionEventArgs"/> that contains the event data.</param>
		private void OnAddTickMenuActionExecute(object sender, MenuActionEventArgs e) {
			var control = e.Selection.PrimarySelection;
			// The Tag set in the constructor decides which of the six tick types is created.
			var controlType = (Type)(((MenuActionExtended)sender).Tag);
			// Marks and labels both land in "Ticks", appended after the existing entries.
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "Ticks", controlType, -1, true);
		}
	}
}
