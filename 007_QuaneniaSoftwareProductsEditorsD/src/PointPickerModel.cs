using Microsoft.Windows.Design.Model;

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for a picker that can provide a specialized numeric value (<see cref="DevToolsPoint"/>).
	/// </summary>
	public class PointPickerModel : PickerBaseModel {
		/// <summary>
		/// The type identifier for the <see cref="PointPickerModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "PointPicker");

		/// <summary>
		/// Provides a property model for <see cref="PointPickerModel.Maximum"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MaximumProperty {
			// These entries reuse the edit box's names but bind to the PointPicker Type. The two
			// lists are kept separately and must be changed separately.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"Maximum",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The highest possible value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointPickerModel.Minimum"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MinimumProperty {
			// Minimum is modeled apart from Maximum, and no ordering between them is enforced
			// here.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"Minimum",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The lowest possible value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointPickerModel.RoundingDecimalPlace"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel RoundingDecimalPlaceProperty {
			// RoundingDecimalPlace is exposed by name only, with no range checked by this model.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"RoundingDecimalPlace",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The rounding decimal place.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointPickerModel.SmallChange"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SmallChangeProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"SmallChange",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The small change value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointPickerModel.Value"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ValueProperty {
			// As with every getter here, each read returns a new PropertyModel instance.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"Value",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The value of the control.")
					}
				);
			}
		}


		/// <summary>
		/// Returns a model for the specific <see cref="ModelItem"/>
		/// </summary>
		/// <param name="item">The item to get a model for</param>
		/// <returns>The design-time model</returns>
		public static PointPickerModel For(ModelItem item) {
			// Instances come through the inherited For with this factory, since the constructor is
			// protected.
			return For(item, i => new PointPickerModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		protected PointPickerModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
