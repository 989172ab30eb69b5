// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Interaction), which no registry serves: only the members its callers use.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Windows.Design.Features;

namespace Microsoft.Windows.Design.Interaction {

	/// <summary>Base of menu actions and menu groups.</summary>
	public abstract class MenuBase : INotifyPropertyChanged {
		private string displayName;

		public event PropertyChangedEventHandler PropertyChanged;

		public EditingContext Context { get; internal set; }

		public string DisplayName {
			get { return displayName; }
			set { displayName = value; this.OnPropertyChanged("DisplayName"); }
		}

		public string Name { get; set; }

		protected void OnPropertyChanged(string propertyName) {
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	public class MenuActionEventArgs : EventArgs {
		public MenuActionEventArgs(EditingContext context) {
			if (context == null) throw new ArgumentNullException("context");
			this.Context = context;
		}

		public EditingContext Context { get; private set; }

		public Selection Selection {
			get { return this.Context.Items.GetValue<Selection>(); }
		}
	}

	/// <summary>A context menu command; its Command raises Execute.</summary>
	public class MenuAction : MenuBase {
		private bool checkable, isChecked, enabled = true, visible = true;
		private ICommand command;

		public event EventHandler<MenuActionEventArgs> Execute;

		public MenuAction(string displayName) {
			if (displayName == null) throw new ArgumentNullException("displayName");
			this.DisplayName = displayName;
		}

		public bool Checkable {
			get { return checkable; }
			set { checkable = value; this.OnPropertyChanged("Checkable"); }
		}

		public bool Checked {
			get { return isChecked; }
			set { isChecked = value; this.OnPropertyChanged("Checked"); }
		}

		public bool Enabled {
			get { return enabled; }
			set { enabled = value; this.OnPropertyChanged("Enabled"); }
		}

		public bool Visible {
			get { return visible; }
			set { visible = value; this.OnPropertyChanged("Visible"); }
		}

		public ICommand Command {
			get { return command ?? (command = new MenuActionCommand(this)); }
		}

		private sealed class MenuActionCommand : ICommand {
			private readonly MenuAction owner;

			public MenuActionCommand(MenuAction owner) { this.owner = owner; }

			public event EventHandler CanExecuteChanged { add { } remove { } }

			public bool CanExecute(object parameter) { return owner.Enabled; }

			public void Execute(object parameter) {
				EventHandler<MenuActionEventArgs> handler = owner.Execute;
				// Nothing happens unless the action has a context. With no host here, only
				// ContextMenuProvider.Update gives it one, so executing Command before Update does
				// nothing.
				if (handler != null && owner.Context != null) handler(owner, new MenuActionEventArgs(owner.Context));
			}
		}
	}

	/// <summary>A group of menu items, shown inline or as a submenu.</summary>
	public class MenuGroup : MenuBase {
		private readonly ObservableCollection<MenuBase> items = new ObservableCollection<MenuBase>();

		public MenuGroup(string groupName) : this(groupName, groupName) {
		}

		public MenuGroup(string groupName, string displayName) {
			if (groupName == null) throw new ArgumentNullException("groupName");
			this.Name = groupName;
			this.DisplayName = displayName;
		}

		public bool HasDropDown { get; set; }

		public ObservableCollection<MenuBase> Items {
			get { return items; }
		}
	}

	/// <summary>Adds items to the designer's context menu.</summary>
	public abstract class ContextMenuProvider : FeatureProvider {
		private readonly ObservableCollection<MenuBase> items = new ObservableCollection<MenuBase>();

		public event EventHandler<MenuActionEventArgs> UpdateItemStatus;

		public ObservableCollection<MenuBase> Items {
			get { return items; }
		}

		/// <summary>Called by the host before the menu opens: gives the items the context and raises UpdateItemStatus.</summary>
		public void Update(EditingContext context) {
			// With no designer host to raise UpdateItemStatus before a menu opens, the caller must
			// call Update. Update gives the context to the items of nested groups too, and only
			// then raises the event, so handlers see items that already have their context.
			if (context == null) throw new ArgumentNullException("context");
			SetContext(items, context);
			EventHandler<MenuActionEventArgs> handler = this.UpdateItemStatus;
			if (handler != null) handler(this, new MenuActionEventArgs(context));
		}

		private static void SetContext(ObservableCollection<MenuBase> menuItems, EditingContext context) {
			foreach (MenuBase item in menuItems) {
				item.Context = context;
				MenuGroup group = item as MenuGroup;
				if (group != null) SetContext(group.Items, context);
			}
		}
	}

	/// <summary>A context menu provider shown for the primary selection.</summary>
	[RequiresContextItem(typeof(Selection))]
	public abstract class PrimarySelectionContextMenuProvider : ContextMenuProvider {
	}
}
