/*
 * Lets designer metadata code attach attributes to a property given by a PropertyModel. It chooses
 * between a CLR property name and a Get accessor name on the callback type.
 */
namespace QuaneniaSoftware.Products.Windows.Design {
	using System;
	using System.Linq;
	using System.Reflection;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	public static class AttributeCallbackBuilderExtensions {

		public static void AddCustomAttributes(this AttributeCallbackBuilder builder, PropertyModel model, params Attribute[] attributes) {
			if (builder == null)
				throw new ArgumentNullException("builder");
			if (model == null)
				throw new ArgumentNullException("model");
			var propertyName = model.PropertyIdentifier.Name;
			// Lookup covers public and non-public instance properties only. When none matches, the
			// name takes the Get accessor form used for attached properties: a callback type
			// without a BarStyle property gets its attributes on GetBarStyle. The Get method
			// itself is not checked.
			if (builder.CallbackType.GetProperty(propertyName, BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) == null)
				propertyName = String.Concat("Get", propertyName);
			builder.AddCustomAttributes(propertyName, attributes);
		}

	}

}
