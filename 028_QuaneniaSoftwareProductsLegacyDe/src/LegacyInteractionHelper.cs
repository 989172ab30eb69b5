/*
 * Applies a date/time format pattern to a DateTimePicker at design time by editing its model item:
 * the value converter is set to null and the pattern becomes the converter parameter.
 */
namespace QuaneniaSoftware.Products.Legacy.Design {
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Windows;
	using QuaneniaSoftware.Windows.Controls;

	/// <summary>
	/// Represents a class that contains helper methods for interaction-related tasks.
	/// </summary>
	internal static class LegacyInteractionHelper {

		// Methods
		internal static void ChangeDateTimePickerPattern(ModelItem controlItem, DateTimeFormatPattern pattern) {
			// The property is looked up by the dependency property's name on the closed generic
			// ValueEditBox type, and set to null before the parameter is written.
			controlItem.Properties[ValueEditBox<System.Nullable<System.DateTime>>.ValueConverterProperty.Name].SetValue(null);
			controlItem.Properties[ValueEditBox<System.Nullable<System.DateTime>>.ValueConverterParameterProperty.Name].SetValue(pattern);
		}

	}
}
