using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides information about the DatePicker class that is bound to a ModelItem.
	/// </summary>
	public class DatePickerModel : PickerBaseModel {

		/// <summary>
		/// Gets a model for an item.
		/// </summary>
		/// <param name="item">A ModelItem that this object is based on.</param>
		/// <returns>The singleton object associated with the item.</returns>
		public static DatePickerModel For(ModelItem item) {
			// The lambda gives the inherited helper access to the protected constructor, and a
			// subclass without its own For would get a DatePickerModel. The property models below
			// use this class's Type field, so they describe DatePicker. CanRetainTime and
			// IsNullAllowed share names with entries on DateEditBoxModel and
			// CornerRadiusEditBoxModel, but they are bound to a different identifier and cannot
			// stand in for those. Each read builds a new PropertyModel.
			return For(item, i => new DatePickerModel(i));
		}

		/// <summary>
		/// The type on the current platform this design-time type is associated with.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier associated with this model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "DatePicker");

		/// <summary>
		/// Initializes a new instance of the <see cref="DatePickerModel"/> class.
		/// </summary>
		/// <param name="item">The model item associated with this model.</param>
		protected DatePickerModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets the property model for the CanRetainTime property.
		/// </summary>
		public static PropertyModel CanRetainTimeProperty => new PropertyModel(Type, "CanRetainTime", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the various DateTime values can retain the time-portion, or if it is reset to midnight."));

		/// <summary>
		/// Gets the property model for the IsNullAllowed property.
		/// </summary>
		public static PropertyModel IsNullAllowedProperty => new PropertyModel(Type, "IsNullAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether null values are allowed to be entered by the user."));

		/// <summary>
		/// Gets the property model for the Maximum property.
		/// </summary>
		public static PropertyModel MaximumProperty => new PropertyModel(Type, "Maximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value."));

		/// <summary>
		/// Gets the property model for the Minimum property.
		/// </summary>
		public static PropertyModel MinimumProperty => new PropertyModel(Type, "Minimum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value."));

		/// <summary>
		/// Gets the property model for the Value property.
		/// </summary>
		public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value of the control."));
	}
}
