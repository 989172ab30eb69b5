using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Windows;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Represents the model for the <see cref="ProductNamespaces.Editors.ThicknessPicker"/> control.
	/// </summary>
	public class ThicknessPickerModel : PickerBaseModel {

		/// <summary>
		/// Gets or sets the type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.
		/// </summary>
		/// <value>The type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.</value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier for the control.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "ThicknessPicker");

		/// <summary>
		/// Initializes a new instance of the <see cref="ThicknessPickerModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		protected ThicknessPickerModel(ModelItem item)
			: base(item) { }

		#region Properties

		/// <summary>
		/// Gets an object that represents the "Maximum" property.
		/// </summary>
		/// <value>An object that represents the "Maximum" property.</value>
		public static PropertyModel MaximumProperty { get { return new PropertyModel(ThicknessPickerModel.Type, "Maximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value.")); } }

		/// <summary>
		/// Gets an object that represents the "Minimum" property.
		/// </summary>
		/// <value>An object that represents the "Minimum" property.</value>
		public static PropertyModel MinimumProperty { get { return new PropertyModel(ThicknessPickerModel.Type, "Minimum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value.")); } }

		/// <summary>
		/// Gets an object that represents the "RoundingDecimalPlace" property.
		/// </summary>
		/// <value>An object that represents the "RoundingDecimalPlace" property.</value>
		public static PropertyModel RoundingDecimalPlaceProperty { get { return new PropertyModel(ThicknessPickerModel.Type, "RoundingDecimalPlace", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The rounding decimal place.")); } }

		/// <summary>
		/// Gets an object that represents the "SmallChange" property.
		/// </summary>
		/// <value>An object that represents the "SmallChange" property.</value>
		public static PropertyModel SmallChangeProperty { get { return new PropertyModel(ThicknessPickerModel.Type, "SmallChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value.")); } }

		/// <summary>
		/// Gets an object that represents the "Value" property.
		/// </summary>
		/// <value>An object that represents the "Value" property.</value>
		public static PropertyModel ValueProperty { get { return new PropertyModel(ThicknessPickerModel.Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value of the control.")); } }

		#endregion

		#region Static Methods

		/// <summary>
		/// Returns the model for a control.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		/// <returns>The model for the control.</returns>
		public static ThicknessPickerModel For(ModelItem item) {
			// The constructor is protected, so the generic base helper cannot create this type by
			// itself. The lambda is written inside this class, which lets it reach that
			// constructor. Each model class passes its own factory so the object it returns has
			// the exact type asked for. The static property getters above are separate from this:
			// each read builds a new PropertyModel, so two reads never give the same instance.
			return For<ThicknessPickerModel>(item, i => new ThicknessPickerModel(i));
		}

		#endregion

	}

}
