using System;
using IW = QuaneniaSoftware.Windows;
using IWC = QuaneniaSoftware.Windows.Controls;
using IWD = QuaneniaSoftware.Windows.Data;
using IWM = QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Products.Navigation.Design {

	/// <summary>Represents the behavior used when creating child items in the design-time environment for a <see cref="IWC.Navigation.BreadcrumbItem"/> control.</summary>
	internal class BreadcrumbItemFactory : Microsoft.Windows.Design.PropertyEditing.NewItemFactory {
		/// <summary>Creates an instance of the specified type.</summary>
		/// <param name="type">The type from which to create an instance.</param>
		/// <returns>An instance of type.</returns>
		/// <remarks>Override this method to control how items are created.  For example, you can use other overloads of types, or 
		/// specify additional settings.</remarks>
		public override object CreateInstance(Type type) {
			// Call base and further initialize control
			object result = base.CreateInstance(type);

			// Any other type from the base factory passes through unchanged.
			IWC.Navigation.BreadcrumbItem breadcrumbItem = (result as IWC.Navigation.BreadcrumbItem);
			if (breadcrumbItem != null) {
				// Set display properties
				breadcrumbItem.Header = "New BreadcrumbItem";
				// PathEntry gets the same text as Header, so the new item's path segment matches
				// what it shows.
				breadcrumbItem.PathEntry = "New BreadcrumbItem";
			}

			// Always return as given
			return result;
		}
	}
}
