// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Media {
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Media.Media3D;

	/// <summary>
	/// Tells a descendant search whether to return an object and whether to search below it.
	/// </summary>
	[Flags]
	public enum VisualDescendantFilterBehavior {
		None = 0x0,
		IncludeObject = 0x1,
		IncludeDescendants = 0x2,
	}

	/// <summary>
	/// Provides helper methods for walking the visual tree.
	/// </summary>
	public static class VisualTreeHelperExtended {

		private static DependencyObject GetParent(DependencyObject obj) {
			DependencyObject parent = (IsVisual(obj) ? VisualTreeHelper.GetParent(obj) : null);
			return parent ?? LogicalTreeHelper.GetParent(obj);
		}

		private static IEnumerable<DependencyObject> GetChildren(DependencyObject obj) {
			if (IsVisual(obj)) {
				int count = VisualTreeHelper.GetChildrenCount(obj);
				for (int index = 0; index < count; index++)
					yield return VisualTreeHelper.GetChild(obj, index);
			}
		}

		private static void CollectDescendants(DependencyObject obj, Func<DependencyObject, VisualDescendantFilterBehavior> filter, List<DependencyObject> list) {
			foreach (DependencyObject child in GetChildren(obj)) {
				VisualDescendantFilterBehavior behavior = (filter != null ? filter(child) : VisualDescendantFilterBehavior.IncludeObject | VisualDescendantFilterBehavior.IncludeDescendants);
				if ((behavior & VisualDescendantFilterBehavior.IncludeObject) != 0)
					list.Add(child);
				if ((behavior & VisualDescendantFilterBehavior.IncludeDescendants) != 0)
					CollectDescendants(child, filter, list);
			}
		}

		private static bool IsFocusable(DependencyObject obj) {
			UIElement element = obj as UIElement;
			return (element != null) && element.Focusable && element.IsEnabled && element.IsVisible;
		}

		/// <summary>
		/// Returns all descendants of <paramref name="obj"/> that are of the <paramref name="type"/>, in depth-first order.
		/// </summary>
		public static IEnumerable<DependencyObject> GetAllDescendants(DependencyObject obj, Type type) {
			List<DependencyObject> list = new List<DependencyObject>();
			if (obj != null)
				CollectDescendants(obj, null, list);
			return list.FindAll(o => (type == null) || type.IsInstanceOfType(o));
		}

		/// <summary>
		/// Returns the nearest ancestor of <paramref name="obj"/> (not itself) that is of the <paramref name="type"/>.
		/// </summary>
		public static DependencyObject GetAncestor(DependencyObject obj, Type type) {
			return (obj != null ? GetCurrentOrAncestor(GetParent(obj), type) : null);
		}

		/// <summary>
		/// Returns the <see cref="Popup"/> that hosts <paramref name="obj"/>, if any.
		/// </summary>
		public static Popup GetAncestorPopup(DependencyObject obj) {
			while (obj != null) {
				Popup popup = (obj as Popup) ?? (LogicalTreeHelper.GetParent(obj) as Popup);
				if (popup != null)
					return popup;
				obj = GetParent(obj);
			}
			return null;
		}

		/// <summary>
		/// Returns <paramref name="obj"/> or its nearest ancestor that is of the <paramref name="type"/>.
		/// </summary>
		public static DependencyObject GetCurrentOrAncestor(DependencyObject obj, Type type) {
			while (obj != null) {
				if ((type == null) || type.IsInstanceOfType(obj))
					return obj;
				obj = GetParent(obj);
			}
			return null;
		}

		/// <summary>
		/// Returns the first descendant of <paramref name="obj"/> that is of the <paramref name="type"/>.
		/// </summary>
		public static DependencyObject GetFirstDescendant(DependencyObject obj, Type type) {
			foreach (DependencyObject descendant in GetAllDescendants(obj, type))
				return descendant;
			return null;
		}

		/// <summary>
		/// Returns the first focusable descendant of <paramref name="obj"/>.
		/// </summary>
		public static UIElement GetFirstFocusableDescendant(DependencyObject obj) {
			return GetFirstFocusableDescendant(obj, null);
		}

		/// <summary>
		/// Returns the first focusable descendant of <paramref name="obj"/> that the <paramref name="filter"/> includes.
		/// </summary>
		public static UIElement GetFirstFocusableDescendant(DependencyObject obj, Func<DependencyObject, VisualDescendantFilterBehavior> filter) {
			List<DependencyObject> list = new List<DependencyObject>();
			if (obj != null)
				CollectDescendants(obj, filter, list);
			return list.Find(IsFocusable) as UIElement;
		}

		/// <summary>
		/// Returns the next focusable element after <paramref name="element"/> within <paramref name="root"/>.
		/// </summary>
		public static UIElement GetNextFocusable(UIElement element, DependencyObject root) {
			List<DependencyObject> list = new List<DependencyObject>();
			if ((element == null) || (root == null))
				return null;
			list.Add(root);
			CollectDescendants(root, null, list);
			for (int index = list.IndexOf(element) + 1; index < list.Count; index++) {
				if ((index > 0) && IsFocusable(list[index]))
					return (UIElement)list[index];
			}
			return null;
		}

		/// <summary>
		/// Returns the previous focusable element before <paramref name="element"/> within <paramref name="root"/>,
		/// skipping the ancestors of <paramref name="element"/>.
		/// </summary>
		public static UIElement GetPreviousFocusable(UIElement element, DependencyObject root) {
			List<DependencyObject> list = new List<DependencyObject>();
			if ((element == null) || (root == null))
				return null;
			list.Add(root);
			CollectDescendants(root, null, list);
			for (int index = list.IndexOf(element) - 1; index > 0; index--) {
				if (IsFocusable(list[index]) && !((list[index] is Visual) && ((Visual)list[index]).IsAncestorOf(element)))
					return (UIElement)list[index];
			}
			return null;
		}

		/// <summary>
		/// Returns the root of the tree that holds <paramref name="obj"/>.
		/// </summary>
		public static DependencyObject GetRoot(DependencyObject obj) {
			DependencyObject parent;
			while ((obj != null) && ((parent = GetParent(obj)) != null))
				obj = parent;
			return obj;
		}

		/// <summary>
		/// Returns whether the mouse position of the event lies within the bounds of <paramref name="element"/>.
		/// </summary>
		public static bool IsMouseOver(UIElement element, MouseEventArgs e) {
			if ((element == null) || (e == null))
				return false;
			Point position = e.GetPosition(element);
			return (position.X >= 0) && (position.Y >= 0) && (position.X < element.RenderSize.Width) && (position.Y < element.RenderSize.Height);
		}

		/// <summary>
		/// Returns whether <paramref name="obj"/> is a <see cref="Visual"/> or <see cref="Visual3D"/>.
		/// </summary>
		public static bool IsVisual(DependencyObject obj) {
			return (obj is Visual) || (obj is Visual3D);
		}
	}
}
