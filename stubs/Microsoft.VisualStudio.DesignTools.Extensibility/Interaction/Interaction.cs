// Stand-in for the Visual Studio designer host API (Microsoft.VisualStudio.DesignTools.Extensibility.Interaction), which no registry serves: only the members its callers use.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using Microsoft.VisualStudio.DesignTools.Extensibility.Features;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace Microsoft.VisualStudio.DesignTools.Extensibility.Interaction {

	/// <summary>The selected items; the host keeps it in <see cref="EditingContext.Items" />.</summary>
	public class Selection : ContextItem {
		public Selection() {
		}

		public Selection(ModelItem primarySelection) {
			this.PrimarySelection = primarySelection;
		}

		public ModelItem PrimarySelection { get; }
	}

	/// <summary>Changes the selection.</summary>
	public static class SelectionOperations {
		public static Selection Select(EditingContext context, ModelItem itemToSelect) {
			if (context == null)
				throw new ArgumentNullException(nameof(context));
			var selection = new Selection(itemToSelect);
			context.Items.SetValue(selection);
			return selection;
		}
	}

	/// <summary>Arguments of a menu status update or a menu action: the context and its current selection.</summary>
	public class MenuActionEventArgs : EventArgs {
		public MenuActionEventArgs(EditingContext context) {
			this.Context = context ?? throw new ArgumentNullException(nameof(context));
		}

		public EditingContext Context { get; }

		public Selection Selection => this.Context.Items.GetValue<Selection>();
	}

	/// <summary>An entry of a context menu.</summary>
	public abstract class MenuBase {
		public string Name { get; set; }

		public string DisplayName { get; set; }
	}

	/// <summary>A context menu command.</summary>
	public class MenuAction : MenuBase {
		public MenuAction(string displayName) {
			this.DisplayName = displayName;
		}

		public event EventHandler<MenuActionEventArgs> Execute;

		public bool Enabled { get; set; } = true;

		public bool Checkable { get; set; }

		public bool Checked { get; set; }

		/// <summary>Called by the host when the user clicks the command.</summary>
		public void InvokeExecute(EditingContext context) {
			this.Execute?.Invoke(this, new MenuActionEventArgs(context));
		}
	}

	/// <summary>A group of context menu entries, shown inline or as a drop-down.</summary>
	public class MenuGroup : MenuBase {
		public MenuGroup(string groupName, string displayName) {
			this.Name = groupName;
			this.DisplayName = displayName;
		}

		public bool HasDropDown { get; set; }

		public Collection<MenuBase> Items { get; } = new Collection<MenuBase>();
	}

	/// <summary>Adds entries to the designer's context menu.</summary>
	public abstract class ContextMenuProvider : FeatureProvider {
		public Collection<MenuBase> Items { get; } = new Collection<MenuBase>();

		public event EventHandler<MenuActionEventArgs> UpdateItemStatus;

		/// <summary>Called by the host just before it shows the menu.</summary>
		public void RaiseUpdateItemStatus(EditingContext context) {
			this.UpdateItemStatus?.Invoke(this, new MenuActionEventArgs(context));
		}
	}

	/// <summary>A context menu shown for the primary selection.</summary>
	public abstract class PrimarySelectionContextMenuProvider : ContextMenuProvider {
	}

	/// <summary>What a placement change does.</summary>
	public enum PlacementIntent {
		Move,
		Size,
	}

	/// <summary>A side or corner of an item that a placement is relative to.</summary>
	public sealed class RelativePosition {
	}

	/// <summary>A position and its value.</summary>
	public struct RelativeValue {
	}

	/// <summary>A list of relative values.</summary>
	public class RelativeValueCollection : Collection<RelativeValue> {
	}

	/// <summary>Moves and resizes items in their parent.</summary>
	public abstract class PlacementAdapter : FeatureProvider {
		public abstract bool CanSetPosition(PlacementIntent intent, RelativePosition position);

		public abstract RelativeValueCollection GetPlacement(ModelItem item, params RelativePosition[] positions);

		public abstract Rect GetPlacementBoundary(ModelItem item);

		public abstract Rect GetPlacementBoundary(ModelItem item, PlacementIntent intent, params RelativeValue[] positions);

		public abstract void SetPlacements(ModelItem item, PlacementIntent intent, params RelativeValue[] positions);

		public abstract void SetPlacements(ModelItem item, PlacementIntent intent, RelativeValueCollection placement);
	}
}
