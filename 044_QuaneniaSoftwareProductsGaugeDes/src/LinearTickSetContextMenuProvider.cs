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
	/// Implements a smart tag provider for a <see cref="LinearTickSet"/> control.
	/// </summary>
	internal class LinearTickSetContextMenuProvider : PrimarySelectionContextMenuProvider {

		// The menu groups
		private MenuGroup pointersMenuGroup = new MenuGroup("AddPointers", "Add Pointers");
		private MenuGroup ticksMenuGroup = new MenuGroup("AddTicks", "Add Ticks");

		// The pointer menu actions
		private MenuActionExtended addBarMenuAction = new MenuActionExtended("Add Bar");
		private MenuActionExtended addMarkerMenuAction = new MenuActionExtended("Add Marker");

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
		/// Initializes a new instance of the <see cref="LinearTickSetContextMenuProvider"/> class.
		/// </summary>
		public LinearTickSetContextMenuProvider() : base() {
			// Process the Pointers menu
			pointersMenuGroup.HasDropDown = true;
			// Only bar and marker pointers are offered for linear tick sets. Each Tag holds the
			// type the shared handler creates.
			addBarMenuAction.Tag = typeof(LinearPointerBar);
			addMarkerMenuAction.Tag = typeof(LinearPointerMarker);

			// Process the Ticks menu
			ticksMenuGroup.HasDropDown = true;
			// Marks and labels share one handler, so the Tag alone decides which type is created.
			// A Tag that is not a Type makes the handler's cast throw.
			addTickMarkMajorMenuAction.Tag = typeof(LinearTickMarkMajor);
			addTickMarkMinorMenuAction.Tag = typeof(LinearTickMarkMinor);
			addTickMarkCustomMenuAction.Tag = typeof(LinearTickMarkCustom);
			addTickLabelMajorMenuAction.Tag = typeof(LinearTickLabelMajor);
			addTickLabelMinorMenuAction.Tag = typeof(LinearTickLabelMinor);
			addTickLabelCustomMenuAction.Tag = typeof(LinearTickLabelCustom);

			// Hook up events
			addBarMenuAction.Execute += OnAddPointerMenuActionExecute;
			addMarkerMenuAction.Execute += OnAddPointerMenuActionExecute;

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
			pointersMenuGroup.Items.Add(addMarkerMenuAction);

			// Range sits at the top level between the two groups, not inside either one.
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
			// The sender must be a MenuActionExtended whose Tag is a Type, or this cast throws.
			var controlType = (Type)(((MenuActionExtended)sender).Tag);
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "Pointers", controlType, -1, true);
		}
		
		/// <summary>
		/// Occurs when the Add Range menu action is executed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="MenuActionEventArgs"/> that contains the event data.</param>
		private void OnAddRangeMenuActionExecute(object sender, MenuActionEventArgs e) {
			var control = e.Selection.PrimarySelection;
			// Ranges have a fixed type, so this action needs no Tag.
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "Ranges", typeof(LinearRange), -1, true);
		}
		
		/// <summary>
		/// Occurs when the click action is executed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="MenuActionEventArgs"/> that contains the event data.</param>
		private void OnAddTickMenuActionExecute(object sender, MenuActionEventArgs e) {
			var control = e.Selection.PrimarySelection;
			// The Tag set in the constructor decides which tick mark or label is created.
			var controlType = (Type)(((MenuActionExtended)sender).Tag);
			// All six tick types go into the single "Ticks" property.
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "Ticks", controlType, -1, true);
		}
	}
}
