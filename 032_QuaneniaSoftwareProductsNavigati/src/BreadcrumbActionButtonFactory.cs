using System;
using QuaneniaSoftware.Windows.Themes;
using IW = QuaneniaSoftware.Windows;
using IWC = QuaneniaSoftware.Windows.Controls;
using IWD = QuaneniaSoftware.Windows.Data;
using IWM = QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Products.Navigation.Design {

	/// <summary>Represents the behavior used when creating child items in the design-time environment for a <see cref="IWC.PopupButton"/> control.</summary>
	internal class BreadcrumbActionButtonFactory : Microsoft.Windows.Design.PropertyEditing.NewItemFactory {
		/// <summary>Creates an instance of the specified type.</summary>
		/// <param name="type">The type from which to create an instance.</param>
		/// <returns>An instance of type.</returns>
		/// <remarks>Override this method to control how items are created.  For example, you can use other overloads of types, or 
		/// specify additional settings.</remarks>
		/// <exception cref="System.ArgumentNullException"><paramref name="type"/> is <c>null</c>.</exception>
		public override object CreateInstance(Type type) {
			// Validate
			if (type == null) throw new ArgumentNullException("type");

			// Call base and further initialize control
			object result = base.CreateInstance(type);

			// A result that is not a Button is returned untouched. Content uses the simple type
			// name, e.g. a PopupButton gets "New PopupButton".
			System.Windows.Controls.Button button = (result as System.Windows.Controls.Button);
			if (button != null) {
				// Set display properties
				button.Content = string.Format(System.Globalization.CultureInfo.InvariantCulture, "New {0}", type.Name);

				// Customize PopupButton
				IWC.PopupButton popupButton = (button as IWC.PopupButton);
				// Display mode, square corners and transparency mode apply only to PopupButton and
				// its subclasses; a plain Button receives just the text.
				if (popupButton != null) {
					popupButton.DisplayMode = IWC.PopupButtonDisplayMode.ContentAndPopup;
					ThemeProperties.SetCornerRadius(popupButton, new System.Windows.CornerRadius(0.0));
					popupButton.IsTransparencyModeEnabled = true;
				}
			}

			// Always return as given
			return result;
		}
	}
}
