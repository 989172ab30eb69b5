using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for an embedded radial slider.
	/// </summary>
	public class EmbeddedRadialSliderModel : QuaneniaSoftware.Products.Windows.Design.Models.RangeBaseModel {
		/// <summary>
		/// The type identifier for the <see cref="EmbeddedRadialSliderModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "EmbeddedRadialSlider");

		/// <summary>
		/// Provides a property model for the <see cref="EmbeddedRadialSliderModel.DecrementValueCommand"/> property.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel DecrementValueCommandProperty {
			// The decrement and increment commands are separate entries. Each name must match its
			// runtime command property.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"DecrementValueCommand",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The ICommand that can be used to decrement the value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for the <see cref="EmbeddedRadialSliderModel.IncrementValueCommand"/> property.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IncrementValueCommandProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IncrementValueCommand",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The ICommand that can be used to increment the value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for the <see cref="EmbeddedRadialSliderModel.TotalEndAngle"/> property.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel TotalEndAngleProperty {
			// TotalEndAngle and TotalStartAngle are modeled independently, and the model does not
			// require start to precede end.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"TotalEndAngle",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The total end angle.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for the <see cref="EmbeddedRadialSliderModel.TotalStartAngle"/> property.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel TotalStartAngleProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"TotalStartAngle",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The total start angle.")
					}
				);
			}
		}


		/// <summary>
		/// CA1819 is suppressed because this property returns an array. A new array is built per
		/// read, so a caller's changes never reach later reads.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new System.Attribute[] TypeAttributes {
			// Being static and marked new, this hides the inherited TypeAttributes rather than
			// overriding it. It is seen only when read through this class.
			get {
				// ToolboxBrowsableAttribute(false) keeps this helper slider out of the toolbox.
				return new System.Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		public static EmbeddedRadialSliderModel For(ModelItem item) {
			// The factory lambda is the only shown route to the protected constructor.
			return For(item, i => new EmbeddedRadialSliderModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		protected EmbeddedRadialSliderModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
