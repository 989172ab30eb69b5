// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Interaction), which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Windows.Design.Model;

namespace Microsoft.Windows.Design.Interaction {

	/// <summary>The selected model items; the first is the primary selection.</summary>
	public class Selection : ContextItem {
		private readonly ModelItem[] items;

		public Selection() : this(Enumerable.Empty<ModelItem>()) {
		}

		public Selection(params ModelItem[] selectedObjects) : this((IEnumerable<ModelItem>)selectedObjects) {
		}

		public Selection(IEnumerable<ModelItem> selectedObjects) {
			if (selectedObjects == null) throw new ArgumentNullException("selectedObjects");
			items = selectedObjects.Where(i => i != null).Distinct().ToArray();
		}

		public override Type ItemType {
			get { return typeof(Selection); }
		}

		public ModelItem PrimarySelection {
			get { return items.Length == 0 ? null : items[0]; }
		}

		public IEnumerable<ModelItem> SelectedObjects {
			get { return items; }
		}

		public int SelectionCount {
			get { return items.Length; }
		}
	}

	/// <summary>Changes the Selection context item.</summary>
	public static class SelectionOperations {
		/// <summary>Makes the item primary, keeping the selection if it holds the item; otherwise selects only it.</summary>
		public static Selection Select(EditingContext context, ModelItem itemToSelect) {
			if (context == null) throw new ArgumentNullException("context");
			if (itemToSelect == null) throw new ArgumentNullException("itemToSelect");
			Selection current = context.Items.GetValue<Selection>();
			Selection selection = current.SelectedObjects.Contains(itemToSelect)
				? new Selection(new[] { itemToSelect }.Concat(current.SelectedObjects.Where(i => i != itemToSelect)))
				: new Selection(itemToSelect);
			context.Items.SetValue(selection);
			return selection;
		}

		public static Selection SelectOnly(EditingContext context, ModelItem itemToSelect) {
			if (context == null) throw new ArgumentNullException("context");
			if (itemToSelect == null) throw new ArgumentNullException("itemToSelect");
			Selection selection = new Selection(itemToSelect);
			context.Items.SetValue(selection);
			return selection;
		}
	}
}
