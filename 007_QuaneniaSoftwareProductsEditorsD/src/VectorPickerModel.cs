using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for a picker that can provide a specialized numeric value (<see cref="System.Windows.Vector"/>).
	/// </summary>
	public class VectorPickerModel : PickerBaseModel {
		/// <summary>
		/// The type identifier for the <see cref="VectorPickerModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "VectorPicker");

		/// <summary>
		/// Provides a property model for <see cref="VectorPickerModel.Maximum"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MaximumProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Maximum", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The highest possible value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorPickerModel.Minimum"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MinimumProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Minimum", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The lowest possible value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorPickerModel.RoundingDecimalPlace"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel RoundingDecimalPlaceProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "RoundingDecimalPlace", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The rounding decimal place.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorPickerModel.SmallChange"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SmallChangeProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SmallChange", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The small change value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorPickerModel.Value"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ValueProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Value", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The value of the control.")
			});

		/// <summary>
		/// Returns a model for the specific <see cref="ModelItem"/>
		/// </summary>
		/// <param name="item">The item to get a model for</param>
		/// <returns>The design-time model</returns>
		public static VectorPickerModel For(ModelItem item) {
			return For(item, i => new VectorPickerModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		protected VectorPickerModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
