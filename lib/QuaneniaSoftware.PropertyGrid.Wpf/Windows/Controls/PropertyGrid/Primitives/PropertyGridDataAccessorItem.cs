// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;

	/// <summary>
	/// Represents the container of one data accessor (a property or a category) in a <see cref="PropertyGrid"/>.
	/// Value templates find their accessor through it: it passes <see cref="IPropertyDataAccessor"/> calls to the accessor in its data context.
	/// It runs the <see cref="PropertyGrid.TextInputFocusDelegates"/> and <see cref="PropertyGrid.EscapeKeyDownDelegates"/> registered for its value elements.
	/// </summary>
	public class PropertyGridDataAccessorItem : ItemsControl, IPropertyDataAccessor {

		private bool areSortDescriptionsInherited = true;

		public DataAccessorType DataAccessorType {
			get { return (this.DataContext is CategoryDataAccessor ? DataAccessorType.Category : DataAccessorType.Property); }
		}

		public string DisplayName {
			get { return PropertyGrid.GetDisplayName(this.DataContext); }
		}

		public bool AreSortDescriptionsInherited {
			get { return this.areSortDescriptionsInherited; }
			set { this.areSortDescriptionsInherited = value; }
		}

		public SortDescriptionCollection SortDescriptions {
			get { return this.Items.SortDescriptions; }
		}

		protected override DependencyObject GetContainerForItemOverride() {
			return new PropertyGridDataAccessorItem();
		}

		protected override bool IsItemItsOwnContainerOverride(object item) {
			return (item is PropertyGridDataAccessorItem);
		}

		/// <summary>Gets or sets the value of the accessor in the data context.</summary>
		public object Value {
			get {
				IPropertyDataAccessor accessor = this.DataContext as IPropertyDataAccessor;
				return (accessor != null ? accessor.Value : null);
			}
			set {
				IPropertyDataAccessor accessor = this.DataContext as IPropertyDataAccessor;
				if (accessor != null)
					accessor.Value = value;
			}
		}

		/// <summary>Finds the delegate registered for the type of an element or for its nearest base type.</summary>
		private static T FindDelegate<T>(IDictionary<Type, T> delegates, DependencyObject element) where T : class {
			T handler = null;
			for (Type type = element.GetType(); (type != null) && !delegates.TryGetValue(type, out handler); type = type.BaseType) {
			}
			return handler;
		}

		/// <summary>Finds the first value element of this item (not of nested items) that has a text-input focus delegate.</summary>
		private UIElement FindTextInputElement(DependencyObject parent) {
			for (int index = 0; index < VisualTreeHelper.GetChildrenCount(parent); index++) {
				DependencyObject child = VisualTreeHelper.GetChild(parent, index);
				if (child is PropertyGridDataAccessorItem)
					continue;
				if ((child is UIElement) && (FindDelegate(PropertyGrid.TextInputFocusDelegates, child) != null))
					return (UIElement)child;
				UIElement result = this.FindTextInputElement(child);
				if (result != null)
					return result;
			}
			return null;
		}

		/// <summary>Lets the value element the key came from cancel its pending changes on Escape.</summary>
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			if (e.Handled || (e.Key != Key.Escape))
				return;
			for (DependencyObject element = e.OriginalSource as DependencyObject; (element != null) && (element != this); element = VisualTreeHelper.GetParent(element)) {
				Action<PropertyGridDataAccessorItem, UIElement, KeyEventArgs> handler = FindDelegate(PropertyGrid.EscapeKeyDownDelegates, element);
				if ((handler != null) && (element is UIElement)) {
					handler(this, (UIElement)element, e);
					return;
				}
			}
		}

		/// <summary>Moves the focus into the value element when text is typed on the item itself.</summary>
		protected override void OnTextInput(TextCompositionEventArgs e) {
			base.OnTextInput(e);
			if (e.Handled || (e.OriginalSource != this))
				return;
			UIElement element = this.FindTextInputElement(this);
			if (element != null)
				FindDelegate(PropertyGrid.TextInputFocusDelegates, element)(element, e);
		}

		/// <summary>Refreshes the accessor in the data context.</summary>
		public void Refresh(PropertyRefreshReason reason) {
			IPropertyDataAccessor accessor = this.DataContext as IPropertyDataAccessor;
			if (accessor != null)
				accessor.Refresh(reason);
		}
	}
}
