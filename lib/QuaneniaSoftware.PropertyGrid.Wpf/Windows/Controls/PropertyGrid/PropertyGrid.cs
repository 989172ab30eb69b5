// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid {
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives;

	/// <summary>
	/// Represents a control that shows the properties of objects and lets them be edited.
	/// </summary>
	public class PropertyGrid : ItemsControl {

		private static readonly Dictionary<Type, Action<UIElement, TextCompositionEventArgs>> textInputFocusDelegates = new Dictionary<Type, Action<UIElement, TextCompositionEventArgs>>();
		private static readonly Dictionary<Type, Action<PropertyGridDataAccessorItem, UIElement, KeyEventArgs>> escapeKeyDownDelegates = new Dictionary<Type, Action<PropertyGridDataAccessorItem, UIElement, KeyEventArgs>>();

		/// <summary>
		/// Identifies the command that shows the dialog of the property being edited.
		/// </summary>
		public static readonly RoutedCommand ShowPropertyDialogCommand = new RoutedCommand("ShowPropertyDialog", typeof(PropertyGrid));

		/// <summary>
		/// Gets the handlers, by value element type, that move the focus into a value element when text is typed on its item.
		/// </summary>
		public static IDictionary<Type, Action<UIElement, TextCompositionEventArgs>> TextInputFocusDelegates {
			get { return textInputFocusDelegates; }
		}

		/// <summary>
		/// Gets the handlers, by value element type, that cancel pending changes of a value element when Escape is pressed.
		/// </summary>
		public static IDictionary<Type, Action<PropertyGridDataAccessorItem, UIElement, KeyEventArgs>> EscapeKeyDownDelegates {
			get { return escapeKeyDownDelegates; }
		}
	}
}
