using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides information about the CornerRadiusPicker class that is bound to a ModelItem.
	/// </summary>
	public class CornerRadiusPickerModel : PickerBaseModel {

		/// <summary>
		/// Gets a model for an item.
		/// </summary>
		/// <param name="item">A ModelItem that this object is based on.</param>
		/// <returns>The singleton object associated with the item.</returns>
		public static CornerRadiusPickerModel For(ModelItem item) {
			// The lambda gives the inherited helper access to the protected constructor. A
			// subclass without its own For would get a CornerRadiusPickerModel back. The property
			// models below use this class's Type field, so they describe CornerRadiusPicker.
			// Maximum, Minimum, RoundingDecimalPlace, SmallChange and Value share names with
			// entries on CornerRadiusEditBoxModel, but they are bound to a different identifier,
			// so the two sets are not interchangeable. Each read returns a new PropertyModel
			// instance.
			return For(item, i => new CornerRadiusPickerModel(i));
		}

		/// <summary>
		/// The type on the current platform this design-time type is associated with.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier associated with this model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "CornerRadiusPicker");

		/// <summary>
		/// Initializes a new instance of the <see cref="CornerRadiusPickerModel"/> class.
		/// </summary>
		/// <param name="item">The model item associated with this model.</param>
		protected CornerRadiusPickerModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets the property model for the Maximum property.
		/// </summary>
		public static PropertyModel MaximumProperty => new PropertyModel(Type, "Maximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value."));

		/// <summary>
		/// Gets the property model for the Minimum property.
		/// </summary>
		public static PropertyModel MinimumProperty => new PropertyModel(Type, "Minimum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value."));

		/// <summary>
		/// Gets the property model for the RoundingDecimalPlace property.
		/// </summary>
		public static PropertyModel RoundingDecimalPlaceProperty => new PropertyModel(Type, "RoundingDecimalPlace", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The rounding decimal place."));

		/// <summary>
		/// Gets the property model for the SmallChange property.
		/// </summary>
		public static PropertyModel SmallChangeProperty => new PropertyModel(Type, "SmallChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value."));

		/// <summary>
		/// Gets the property model for the Value property.
		/// </summary>
		public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value of the control."));
	}
}
