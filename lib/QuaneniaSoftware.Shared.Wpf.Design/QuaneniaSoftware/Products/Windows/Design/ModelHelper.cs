using System;
using System.Windows;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// Provides helper methods for working with <see cref="ModelItem"/> instances.
	/// </summary>
	public static class ModelHelper {

		/// <summary>
		/// Returns the nearest ancestor of the item whose type is, or derives from, <typeparamref name="T"/>.
		/// </summary>
		/// <typeparam name="T">The ancestor type to find.</typeparam>
		/// <param name="item">The <see cref="ModelItem"/> whose ancestors are examined.</param>
		/// <returns>The ancestor <see cref="ModelItem"/>, or <see langword="null"/> if there is none.</returns>
		public static ModelItem FindParent<T>(ModelItem item) {
			return FindParent(item, typeof(T));
		}

		internal static ModelItem FindParent(ModelItem item, Type type) {
			if (item == null || type == null) return null;
			for (ModelItem parent = item.Parent; parent != null; parent = parent.Parent)
				if (type.IsAssignableFrom(parent.ItemType)) return parent;
			return null;
		}

		/// <summary>
		/// Returns the <see cref="ModelItem"/> an adorner element belongs to; without one, the primary selection.
		/// </summary>
		/// <param name="element">The adorner element.</param>
		/// <param name="context">The <see cref="EditingContext"/>.</param>
		/// <returns>The <see cref="ModelItem"/>, or <see langword="null"/>.</returns>
		public static ModelItem GetActualModel(UIElement element, EditingContext context) {
			ModelItem item = (element != null ? AdornerProperties.GetModel(element) : null);
			if ((item == null) && (context != null))
				item = context.Items.GetValue<Selection>().PrimarySelection;
			return item;
		}

		/// <summary>
		/// Returns the value of an enumeration property when it is set; otherwise the specified default value.
		/// </summary>
		/// <param name="property">The <see cref="ModelProperty"/>.</param>
		/// <param name="defaultValue">The value to return when the property is not set.</param>
		/// <returns>The enumeration value.</returns>
		public static object GetEnumValue(ModelProperty property, Enum defaultValue) {
			if (property == null) throw new ArgumentNullException("property");
			if (property.IsSet) {
				object value = property.ComputedValue;
				if (value is Enum) return value;
				if ((value != null) && (defaultValue != null))
					return Enum.Parse(defaultValue.GetType(), value.ToString());
			}
			return defaultValue;
		}

		/// <summary>
		/// Returns the current (platform) value of the item a property holds.
		/// </summary>
		/// <param name="property">The <see cref="ModelProperty"/>.</param>
		/// <returns>The value, or <see langword="null"/> if the property holds none.</returns>
		public static object GetValue(ModelProperty property) {
			if (property == null) throw new ArgumentNullException("property");
			ModelItem value = property.Value;
			return (value != null ? value.GetCurrentValue() : null);
		}

		/// <summary>
		/// Returns the view (the platform object on the design surface) of an item.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>The view, or <see langword="null"/>.</returns>
		public static object GetView(this ModelItem item) {
			if (item == null) return null;
			ViewItem view = item.View;
			return (view != null ? view.PlatformObject : item.GetCurrentValue());
		}

		/// <summary>
		/// Sets a property to the specified value, or clears it when the value is <see langword="null"/>.
		/// </summary>
		/// <param name="property">The <see cref="ModelProperty"/>.</param>
		/// <param name="value">The value.</param>
		public static void SetOrClearValue(ModelProperty property, object value) {
			if (property == null) throw new ArgumentNullException("property");
			if (value == null) property.ClearValue();
			else property.SetValue(value);
		}

	}

}
