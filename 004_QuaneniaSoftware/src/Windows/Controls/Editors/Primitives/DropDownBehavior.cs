using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Provides common drop down behavior for a <see cref="T:System.Windows.Controls.Primitives.Popup"/> control.
	/// </summary>
	public abstract class DropDownBehavior
	{
		/// <summary>
		/// Identifies the <see cref="GetCloseOnEscapeKey"/> attached property.
		/// </summary>
		public static readonly DependencyProperty CloseOnEscapeKeyProperty = DependencyProperty.RegisterAttached("CloseOnEscapeKey", typeof(bool), typeof(DropDownBehavior), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(DropDownBehavior.CloseOnEscapeKeyPropertyChanged)));
		
		/// <summary>
		/// Identifies the <see cref="GetFocusOnOpen"/> attached property.
		/// </summary>
		public static readonly DependencyProperty FocusOnOpenProperty = DependencyProperty.RegisterAttached("FocusOnOpen", typeof(bool), typeof(DropDownBehavior), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(DropDownBehavior.FocusOnOpenPropertyChanged)));
		
		/// <summary>
		/// A non-focusable element passes focus to its first focusable descendant. When there is
		/// none, focus is left where it is.
		/// </summary>
		private static void ApplyFocusOnOpen(UIElement element)
		{
			if (element != null && !element.Focusable)
				element = VisualTreeHelperExtended.GetFirstFocusableDescendant(element);
			
			if (element != null)
				element.Focus();
		}
		
		/// <summary>
		/// The handler is static, and the callback runs only when the value actually changes. That
		/// keeps each element subscribed at most once, and removing a handler that was never added
		/// does nothing.
		/// </summary>
		private static void CloseOnEscapeKeyPropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o)
		{
			UIElement uiElement = e as UIElement;
			
			if (uiElement != null)
			{
				// PreviewKeyDown is used so Escape is seen on tunnelling, before controls inside
				// the popup can handle KeyDown.
				if ((bool)o.NewValue)
					uiElement.PreviewKeyDown += new KeyEventHandler(DropDownBehavior.uiElement_PreviewKeyDown);
				else
					uiElement.PreviewKeyDown -= new KeyEventHandler(DropDownBehavior.uiElement_PreviewKeyDown);
			}
		}
		
		private static void FocusOnOpenPropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o)
		{
			UIElement uiElement = e as UIElement;
			if (uiElement != null)
			{
				if ((bool)o.NewValue)
				{
					uiElement.IsVisibleChanged += new DependencyPropertyChangedEventHandler(DropDownBehavior.uiElement_IsVisibleChanged);
					// IsVisibleChanged will not fire for an element that is already visible, so
					// focus is applied at once in that case.
					if (uiElement.IsVisible)
						ApplyFocusOnOpen(uiElement);
					
					return;
				}
				
				uiElement.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(DropDownBehavior.uiElement_IsVisibleChanged);
			}
		}
		
		/// <summary>
		/// Closes the popup.
		/// </summary>
		/// <param name="obj">The object that is within the popup.</param>
		/// <returns>
		/// <c>true</c> if the popup was closed; otherwise, <c>false</c>.
		/// </returns>
		protected static bool ClosePopup(DependencyObject obj)
		{
			// Returns false for null and for a FrameworkElement that is not loaded. Other
			// DependencyObjects go on to the popup lookup.
			if (obj != null)
			{
				FrameworkElement frameworkElement = obj as FrameworkElement;
				if (frameworkElement == null || frameworkElement.IsLoaded)
				{
					System.Windows.Controls.Primitives.Popup ancestorPopup = VisualTreeHelperExtended.GetAncestorPopup(obj);
					if (ancestorPopup != null)
					{
						UIElement passFocusTo = (UIElement)null;
						// This is read before IsOpen is cleared, while the popup content still
						// holds focus. Focus goes back to the templated parent first, then the
						// logical parent, then the placement target, and only when the popup had
						// keyboard focus.
						if (ancestorPopup.IsKeyboardFocusWithin)
						{
							passFocusTo = ancestorPopup.TemplatedParent as UIElement;
							if (passFocusTo == null)
								passFocusTo = ancestorPopup.Parent as UIElement;
							if (passFocusTo == null)
								passFocusTo = ancestorPopup.PlacementTarget;
						}
						ancestorPopup.IsOpen = false;
						if (passFocusTo != null)
							passFocusTo.Focus();
						// Returns true whenever an ancestor popup exists, even if it was already
						// closed.
						return true;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Gets a value indicating whether the object allows its popup to be closed when the escape key is pressed.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>
		/// <c>true</c> if the popup can be closed when the escape key is pressed; otherwise, <c>false</c>.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static bool GetCloseOnEscapeKey(UIElement obj)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			
			return (bool)obj.GetValue(DropDownBehavior.CloseOnEscapeKeyProperty);
		}
		
		/// <summary>
		/// Sets a value indicating whether the object allows its popup to be closed when the escape key is pressed.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <param name="value">A value indicating whether the popup can be closed when the escape key is pressed.</param>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static void SetCloseOnEscapeKey(UIElement obj, bool value)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			
			obj.SetValue(DropDownBehavior.CloseOnEscapeKeyProperty, value);
		}
		
		/// <summary>
		/// Gets a value indicating whether the object should be given focus when its popup opens.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>
		/// <c>true</c> if the object will be given focus when its popup opens; otherwise,
		/// <c>false</c>.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static bool GetFocusOnOpen(UIElement obj)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			
			return (bool)obj.GetValue(DropDownBehavior.FocusOnOpenProperty);
		}
		
		/// <summary>
		/// Sets a value indicating whether the object should be given focus when its popup opens.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <param name="value">A value indicating whether the object will be given focus when its popup opens.</param>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static void SetFocusOnOpen(UIElement obj, bool value)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			
			obj.SetValue(DropDownBehavior.FocusOnOpenProperty, value);
		}
		
		private static void uiElement_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// Only becoming visible moves focus; hiding the element does nothing.
			if (!(bool)e.NewValue)
				return;
			
			DropDownBehavior.ApplyFocusOnOpen(sender as UIElement);
		}
		
		private static void uiElement_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Escape is marked handled only when a popup was actually closed, so otherwise the key
			// keeps routing to other handlers.
			if (e.Key != Key.Escape || !DropDownBehavior.ClosePopup(sender as DependencyObject))
				return;
			
			e.Handled = true;
		}
	}
}
