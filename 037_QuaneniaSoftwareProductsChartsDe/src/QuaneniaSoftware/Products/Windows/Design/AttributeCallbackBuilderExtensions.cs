namespace QuaneniaSoftware.Products.Windows.Design
{
	using System;
	using System.Reflection;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>
	/// A set of extension methods for the <see cref="AttributeCallbackBuilder"/> class.
	/// </summary>
	public static class AttributeCallbackBuilderExtensions
	{
		public static void AddCustomAttributes(this AttributeCallbackBuilder builder, PropertyModel model, params Attribute[] attributes)
		{
			if (builder == null) throw new ArgumentNullException("builder");
			if (model == null) throw new ArgumentNullException("model");

			string propertyName = model.PropertyIdentifier.Name;
			// Some of the members are methods instead of properties.
			const BindingFlags getPropertyFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty;
			// If the callback type has no property of this name, including non-public ones, the
			// attributes go to a Get-prefixed member instead. For example, "Baseline" becomes
			// "GetBaseline".
			if (builder.CallbackType.GetProperty(propertyName, getPropertyFlags) == null)
				propertyName = "Get" + propertyName;

			builder.AddCustomAttributes(propertyName, attributes);
		}

	}
}
