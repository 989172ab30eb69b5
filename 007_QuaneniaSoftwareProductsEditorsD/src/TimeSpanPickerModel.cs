using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Windows;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Represents the model for the <see cref="ProductNamespaces.Editors.TimeSpanPicker"/> control.
	/// </summary>
	public class TimeSpanPickerModel : PickerBaseModel {

		/// <summary>
		/// Gets or sets the type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.
		/// </summary>
		/// <value>The type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.</value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier for the control.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "TimeSpanPicker");

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeSpanPickerModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		protected TimeSpanPickerModel(ModelItem item)
			: base(item) { }

		#region Properties

		/// <summary>
		/// Gets an object that represents the "EditableParts" property.
		/// </summary>
		/// <value>An object that represents the "EditableParts" property.</value>
		public static PropertyModel EditablePartsProperty { get { return new PropertyModel(TimeSpanPickerModel.Type, "EditableParts", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The editable parts.")); } }

		/// <summary>
		/// Gets an object that represents the "Maximum" property.
		/// </summary>
		/// <value>An object that represents the "Maximum" property.</value>
		public static PropertyModel MaximumProperty { get { return new PropertyModel(TimeSpanPickerModel.Type, "Maximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value.")); } }

		/// <summary>
		/// Gets an object that represents the "Minimum" property.
		/// </summary>
		/// <value>An object that represents the "Minimum" property.</value>
		public static PropertyModel MinimumProperty { get { return new PropertyModel(TimeSpanPickerModel.Type, "Minimum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value.")); } }

		/// <summary>
		/// Gets an object that represents the "SmallChange" property.
		/// </summary>
		/// <value>An object that represents the "SmallChange" property.</value>
		public static PropertyModel SmallChangeProperty { get { return new PropertyModel(TimeSpanPickerModel.Type, "SmallChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value.")); } }

		/// <summary>
		/// Gets an object that represents the "Value" property.
		/// </summary>
		/// <value>An object that represents the "Value" property.</value>
		public static PropertyModel ValueProperty { get { return new PropertyModel(TimeSpanPickerModel.Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value of the control.")); } }

		#endregion

		#region Static Methods

		/// <summary>
		/// Returns the model for a control.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		/// <returns>The model for the control.</returns>
		public static TimeSpanPickerModel For(ModelItem item) {
			// The factory lambda lets the base helper call the protected constructor. Code outside
			// this class could not call it. The entries above are tied to
			// TimeSpanPickerModel.Type, so they belong to the picker control and not to
			// TimeSpanEditBox. Entries with the same name, such as Maximum, Minimum and Value, are
			// still separate because they have different owners.
			return For<TimeSpanPickerModel>(item, i => new TimeSpanPickerModel(i));
		}

		#endregion

	}

}
