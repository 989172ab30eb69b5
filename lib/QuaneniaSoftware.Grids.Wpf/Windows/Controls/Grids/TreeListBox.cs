// Stand-in for the grids library, which this repository lacks: only the members its callers use.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Grids {

	/// <summary>
	/// A tree of items: shows the root item, or its children when the root is hidden, as told by the item adapter; the user
	/// selects an item, and a context-menu click on an item shows the menu its <see cref="ItemMenuRequested"/> handlers give.
	/// </summary>
	public class TreeListBox : ListBox {

		/// <summary>Identifies the <see cref="RootItem"/> dependency property.</summary>
		public static readonly DependencyProperty RootItemProperty = DependencyProperty.Register(nameof(RootItem), typeof(object), typeof(TreeListBox),
			new FrameworkPropertyMetadata(null, OnTreeChanged));
		/// <summary>Identifies the <see cref="IsRootItemVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsRootItemVisibleProperty = DependencyProperty.Register(nameof(IsRootItemVisible), typeof(bool), typeof(TreeListBox),
			new FrameworkPropertyMetadata(true, OnTreeChanged));
		/// <summary>Identifies the <see cref="ItemAdapter"/> dependency property.</summary>
		public static readonly DependencyProperty ItemAdapterProperty = DependencyProperty.Register(nameof(ItemAdapter), typeof(TreeListBoxItemAdapter), typeof(TreeListBox),
			new FrameworkPropertyMetadata(null, OnTreeChanged));

		/// <summary>Occurs when an item's context menu is requested; handlers set the menu.</summary>
		public event EventHandler<TreeListBoxItemMenuEventArgs> ItemMenuRequested;

		/// <summary>Gets or sets the root item.</summary>
		public object RootItem {
			get { return this.GetValue(RootItemProperty); }
			set { this.SetValue(RootItemProperty, value); }
		}

		/// <summary>Gets or sets whether the root item is shown.</summary>
		public bool IsRootItemVisible {
			get { return (bool)this.GetValue(IsRootItemVisibleProperty); }
			set { this.SetValue(IsRootItemVisibleProperty, value); }
		}

		/// <summary>Gets or sets the adapter that tells the control about items' children.</summary>
		public TreeListBoxItemAdapter ItemAdapter {
			get { return (TreeListBoxItemAdapter)this.GetValue(ItemAdapterProperty); }
			set { this.SetValue(ItemAdapterProperty, value); }
		}

		/// <summary>Brings the container of an item into view.</summary>
		public void BringItemIntoView(object item) {
			var container = this.ItemContainerGenerator.ContainerFromItem(item) as FrameworkElement;
			if (container != null)
				container.BringIntoView();
		}

		/// <summary>Raises <see cref="ItemMenuRequested"/> for an item and returns the menu a handler set.</summary>
		protected internal ContextMenu RequestItemMenu(object item) {
			var e = new TreeListBoxItemMenuEventArgs(item);
			if (this.ItemMenuRequested != null)
				this.ItemMenuRequested(this, e);
			return e.Menu;
		}

		/// <summary>Opens the menu that <see cref="ItemMenuRequested"/> handlers give for the item under a context-menu click.</summary>
		protected override void OnContextMenuOpening(ContextMenuEventArgs e) {
			var container = this.ContainerFromElement(e.OriginalSource as DependencyObject);
			var menu = (container != null ? this.RequestItemMenu(this.ItemContainerGenerator.ItemFromContainer(container)) : null);
			if (menu != null) {
				menu.PlacementTarget = (UIElement)container;
				menu.IsOpen = true;
				e.Handled = true;
			}
			base.OnContextMenuOpening(e);
		}

		/// <summary>Rebuilds the listed items from the root item.</summary>
		protected virtual void RefreshItems() {
			object root = this.RootItem;
			if (root == null)
				this.ItemsSource = null;
			else if (this.IsRootItemVisible)
				this.ItemsSource = new[] { root };
			else
				this.ItemsSource = (this.ItemAdapter != null ? this.ItemAdapter.GetChildren(this, root) : null);
		}

		private static void OnTreeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			((TreeListBox)d).RefreshItems();
		}
	}

	/// <summary>Tells a <see cref="TreeListBox"/> about the children of its items.</summary>
	public class TreeListBoxItemAdapter {
		/// <summary>Returns whether the item can have children.</summary>
		public virtual bool CanHaveChildren(TreeListBox ownerControl, object item) {
			return false;
		}

		/// <summary>Returns the item's children.</summary>
		public virtual IEnumerable GetChildren(TreeListBox ownerControl, object item) {
			return null;
		}
	}

	/// <summary>Event data for an item context menu request.</summary>
	public class TreeListBoxItemMenuEventArgs : EventArgs {
		/// <summary>Initializes a new instance.</summary>
		public TreeListBoxItemMenuEventArgs(object item) {
			this.Item = item;
		}
		/// <summary>Gets the item.</summary>
		public object Item { get; private set; }
		/// <summary>Gets or sets the menu to show.</summary>
		public ContextMenu Menu { get; set; }
	}

	/// <summary>An item container of a <see cref="TreeListBox"/>.</summary>
	public class TreeListBoxItem : ContentControl {}
}
