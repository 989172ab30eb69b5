using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;


namespace QuaneniaSoftware.Products.Editors.Design.Models {

	/// <summary>
	/// Represents a design-time model for a <c>RectPicker</c>.
	/// </summary>
	public class RectPickerModel : PickerBaseModel {
		/// <summary>
		/// Initializes a new instance using the <c>ModelItem</c>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem" /> the model is created from.</param>
		protected RectPickerModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Gets the dependency property model for the Maximum property.
		/// </summary>
		public static PropertyModel MaximumProperty => new PropertyModel(Type, "Maximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value."));

		/// <summary>
		/// Gets the dependency property model for the Minimum property.
		/// </summary>
		public static PropertyModel MinimumProperty => new PropertyModel(Type, "Minimum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value."));

		/// <summary>
		/// Gets the dependency property model for the RoundingDecimalPlace property.
		/// </summary>
		public static PropertyModel RoundingDecimalPlaceProperty => new PropertyModel(Type, "RoundingDecimalPlace", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The rounding decimal place."));

		/// <summary>
		/// Gets the dependency property model for the SmallChange property.
		/// </summary>
		public static PropertyModel SmallChangeProperty => new PropertyModel(Type, "SmallChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value."));

		/// <summary>
		/// Gets the dependency property model for the Value property.
		/// </summary>
		public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value of the control."));


		/// <summary>
		/// Gets the <see cref="RectPickerModel" /> instance attached to the specified <see cref="ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem" /> instance from where to retrieve the model object.</param>
		/// <returns>The model object attached to the <see cref="ModelItem" />.</returns>
		public static RectPickerModel For(ModelItem item) => For(item, i => new RectPickerModel(i));


		/// <summary>
		/// Gets or sets the <c>Type</c> instance that references the underlying platform representation of this <c>RectPickerModel</c>.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the <c>TypeIdentifier</c> instance that references this <c>RectPickerModel</c>.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "RectPicker");
	}
}
