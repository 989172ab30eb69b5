using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Windows;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Represents the model for the <see cref="ProductNamespaces.Editors.TimePicker"/> control.
	/// </summary>
	public class TimePickerModel : PickerBaseModel {

		/// <summary>
		/// Gets or sets the type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.
		/// </summary>
		/// <value>The type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.</value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier for the control.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "TimePicker");

		/// <summary>
		/// Initializes a new instance of the <see cref="TimePickerModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		protected TimePickerModel(ModelItem item)
			: base(item) { }

		#region Properties

		/// <summary>
		/// Gets an object that represents the "Hour" property.
		/// </summary>
		/// <value>An object that represents the "Hour" property.</value>
		public static PropertyModel HourProperty { get { return new PropertyModel(TimePickerModel.Type, "Hour", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The hour value.")); } }

		/// <summary>
		/// Gets an object that represents the "HourDegreeValue" property.
		/// </summary>
		/// <value>An object that represents the "HourDegreeValue" property.</value>
		public static PropertyModel HourDegreeValueProperty { get { return new PropertyModel(TimePickerModel.Type, "HourDegreeValue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The hour value in degrees.")); } }

		/// <summary>
		/// Gets an object that represents the "IsNullAllowed" property.
		/// </summary>
		/// <value>An object that represents the "IsNullAllowed" property.</value>
		public static PropertyModel IsNullAllowedProperty { get { return new PropertyModel(TimePickerModel.Type, "IsNullAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether null values are allowed to be entered by the user.")); } }

		/// <summary>
		/// Gets an object that represents the "Maximum" property.
		/// </summary>
		/// <value>An object that represents the "Maximum" property.</value>
		public static PropertyModel MaximumProperty { get { return new PropertyModel(TimePickerModel.Type, "Maximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value.")); } }

		/// <summary>
		/// Gets an object that represents the "Minimum" property.
		/// </summary>
		/// <value>An object that represents the "Minimum" property.</value>
		public static PropertyModel MinimumProperty { get { return new PropertyModel(TimePickerModel.Type, "Minimum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value.")); } }

		/// <summary>
		/// Gets an object that represents the "Minute" property.
		/// </summary>
		/// <value>An object that represents the "Minute" property.</value>
		public static PropertyModel MinuteProperty { get { return new PropertyModel(TimePickerModel.Type, "Minute", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The minute value.")); } }

		/// <summary>
		/// Gets an object that represents the "MinuteDegreeValue" property.
		/// </summary>
		/// <value>An object that represents the "MinuteDegreeValue" property.</value>
		public static PropertyModel MinuteDegreeValueProperty { get { return new PropertyModel(TimePickerModel.Type, "MinuteDegreeValue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The minute value in degrees.")); } }

		/// <summary>
		/// Gets an object that represents the "Value" property.
		/// </summary>
		/// <value>An object that represents the "Value" property.</value>
		public static PropertyModel ValueProperty { get { return new PropertyModel(TimePickerModel.Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value of the control.")); } }

		#endregion

		#region Static Methods

		/// <summary>
		/// Returns the model for a control.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		/// <returns>The model for the control.</returns>
		public static TimePickerModel For(ModelItem item) {
			// The factory passed here must build a TimePickerModel to match the type argument.
			// Otherwise the model handed back would not match this method's return type. Every
			// property getter in this class builds a new PropertyModel on each read and files it
			// under CommonPropertiesCategoryName. Each one is tied to TimePickerModel.Type, not to
			// the base class, so the designer attaches them to the TimePicker control. The name
			// strings such as "HourDegreeValue" are passed as literals, so renaming a property on
			// the control means updating the matching string here by hand.
			return For<TimePickerModel>(item, i => new TimePickerModel(i));
		}

		#endregion

	}

}
