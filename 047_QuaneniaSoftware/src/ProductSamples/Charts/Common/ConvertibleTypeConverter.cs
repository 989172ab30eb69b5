#region Imports

using System;
using System.Globalization;
using System.Windows.Controls;
using System.ComponentModel;

#endregion

namespace QuaneniaSoftware.ProductSamples.Charts.Common
{
	/// <summary>
	/// Represents a type converter that supports all values of a specified convertible type.
	/// </summary>
	/// <typeparam name="T">A type implementing <see cref="IConvertible"/>, or primitive type of string.</typeparam>
	public class ConvertibleTypeConverter<T> : TypeConverter where T : IConvertible
	{
		/// <summary>
		/// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
		/// </summary>
		/// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="sourceType">A <see cref="Type"/> that represents the type you want to convert from.</param>
		/// <returns>True if this converter can perform the conversion; otherwise, false.</returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// Any type implementing IConvertible is accepted, regardless of T. The interface is
			// matched by its simple name, case-sensitively. Whether the conversion actually
			// succeeds is only known when ConvertFrom runs.
			bool result =
				sourceType.GetInterface("IConvertible", false) != null;
			return result;
		}

		/// <summary>
		/// Returns whether this converter can convert the object to the specified type, using the specified context.
		/// </summary>
		/// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="destinationType">A <see cref="Type"/> that represents the type you want to convert to.</param>
		/// <returns>True if this converter can perform the conversion; otherwise, false.</returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			bool result =
				destinationType.GetInterface("IConvertible", false) != null;
			return result;
		}

		/// <summary>
		/// Converts the given value to the type of this converter.
		/// </summary>
		/// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="culture">The <see cref="CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		/// <returns>The converted value.</returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// A value that does not implement IConvertible makes the cast throw
			// InvalidCastException. A null value passes the cast and then throws
			// NullReferenceException.
			object result = ((IConvertible)value).ToType(typeof(T), culture);
			return result;
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information.
		/// </summary>
		/// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="culture">The <see cref="CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		/// <param name="destinationType">The <see cref="Type"/> to convert the value parameter to.</param>
		/// <returns>An <see cref="object"/> that represents the converted value.</returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// Converts to destinationType rather than T, so this direction is not limited to the
			// converter's own type. The culture governs string output, e.g. double 1.5 to string
			// under de-DE gives "1,5".
			object result = ((IConvertible)value).ToType(destinationType, culture);
			return result;
		}
	}
}
