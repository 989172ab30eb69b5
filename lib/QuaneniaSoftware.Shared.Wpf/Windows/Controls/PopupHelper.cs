// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {
	using System;
	using System.Windows;
	using System.Windows.Controls.Primitives;

	/// <summary>
	/// Provides helpers for popups, such as the element that owns a popup that is not in its visual tree.
	/// </summary>
	public static class PopupHelper {

		/// <summary>
		/// Identifies the <c>PopupOwner</c> attached property.
		/// </summary>
		public static readonly DependencyProperty PopupOwnerProperty = DependencyProperty.RegisterAttached("PopupOwner", typeof(UIElement), typeof(PopupHelper),
			new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Returns the element that owns the popup.
		/// </summary>
		public static UIElement GetPopupOwner(Popup popup) {
			if (popup == null)
				throw new ArgumentNullException("popup");
			return (UIElement)popup.GetValue(PopupOwnerProperty);
		}

		/// <summary>
		/// Sets the element that owns the popup, so focus within the popup counts as within the owner.
		/// </summary>
		public static void SetPopupOwner(Popup popup, UIElement value) {
			if (popup == null)
				throw new ArgumentNullException("popup");
			popup.SetValue(PopupOwnerProperty, value);
		}
	}
}
