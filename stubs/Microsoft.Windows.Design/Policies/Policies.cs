// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Policies), which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace Microsoft.Windows.Design.Policies {

	/// <summary>Names the ItemPolicy that decides which items get the attributed feature.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class UsesItemPolicyAttribute : Attribute {
		public UsesItemPolicyAttribute(Type itemPolicyType) {
			if (itemPolicyType == null) throw new ArgumentNullException("itemPolicyType");
			this.ItemPolicyType = itemPolicyType;
		}

		public Type ItemPolicyType { get; private set; }

		public override object TypeId {
			get { return this.ItemPolicyType; }
		}
	}

	public class PolicyItemsChangedEventArgs : EventArgs {
		public PolicyItemsChangedEventArgs(ItemPolicy policy, IEnumerable<ModelItem> itemsAdded, IEnumerable<ModelItem> itemsRemoved) {
			if (policy == null) throw new ArgumentNullException("policy");
			this.Policy = policy;
			this.ItemsAdded = itemsAdded ?? Enumerable.Empty<ModelItem>();
			this.ItemsRemoved = itemsRemoved ?? Enumerable.Empty<ModelItem>();
		}

		public IEnumerable<ModelItem> ItemsAdded { get; private set; }
		public IEnumerable<ModelItem> ItemsRemoved { get; private set; }
		public ItemPolicy Policy { get; private set; }
	}

	/// <summary>Decides which model items a feature applies to.</summary>
	public abstract class ItemPolicy {
		public event EventHandler<PolicyItemsChangedEventArgs> PolicyItemsChanged;

		public EditingContext Context { get; private set; }

		public abstract IEnumerable<ModelItem> PolicyItems { get; }

		/// <summary>Called by the host when the policy starts working in a context.</summary>
		public void Activate(EditingContext context) {
			if (context == null) throw new ArgumentNullException("context");
			this.Context = context;
			this.OnActivated();
		}

		/// <summary>Called by the host when the policy stops working.</summary>
		public void Deactivate() {
			this.OnDeactivated();
			this.Context = null;
		}

		protected virtual void OnActivated() {
		}

		protected virtual void OnDeactivated() {
		}

		protected virtual void OnPolicyItemsChanged(PolicyItemsChangedEventArgs e) {
			EventHandler<PolicyItemsChangedEventArgs> handler = this.PolicyItemsChanged;
			if (handler != null) handler(this, e);
		}
	}

	/// <summary>An ItemPolicy whose items follow the selection.</summary>
	public class SelectionPolicy : ItemPolicy {
		private ModelItem[] items = new ModelItem[0];

		public override IEnumerable<ModelItem> PolicyItems {
			get { return items; }
		}

		protected virtual IEnumerable<ModelItem> GetPolicyItems(Selection selection) {
			if (selection == null) throw new ArgumentNullException("selection");
			return selection.SelectedObjects;
		}

		protected override void OnActivated() {
			this.Context.Items.Subscribe<Selection>(this.OnSelectionChanged);
			this.OnSelectionChanged(this.Context.Items.GetValue<Selection>());
		}

		protected override void OnDeactivated() {
			this.Context.Items.Unsubscribe<Selection>(this.OnSelectionChanged);
		}

		private void OnSelectionChanged(Selection selection) {
			ModelItem[] newItems = (this.GetPolicyItems(selection) ?? Enumerable.Empty<ModelItem>()).ToArray();
			ModelItem[] added = newItems.Except(items).ToArray();
			ModelItem[] removed = items.Except(newItems).ToArray();
			items = newItems;
			if (added.Length != 0 || removed.Length != 0)
				this.OnPolicyItemsChanged(new PolicyItemsChangedEventArgs(this, added, removed));
		}
	}
}
