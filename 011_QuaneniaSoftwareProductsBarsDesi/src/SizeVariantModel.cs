using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {

	/// <summary>
	/// Represents a design-time model of a <c>SizeVariant</c> control.
	/// </summary>
	public class SizeVariantModel : ModelBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="SizeVariantModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected SizeVariantModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Size</c> property.
		/// </summary>
		public static PropertyModel SizeProperty {
			// Size is applied to the target control's BarControlService.VariantSizeProperty. Both
			// type names in the description are plain strings, so renames are not tracked.
			get { return new PropertyModel(Type, "Size", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the VariantSize to be applied to the target control's BarControlService.VariantSizeProperty by this definition.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>TargetKey</c> property.
		/// </summary>
		public static PropertyModel TargetKeyProperty {
			// Per the description, TargetKey is compared with the target control's
			// BarControlService.KeyProperty string. This model does not detect a key that matches
			// no control.
			get { return new PropertyModel(Type, "TargetKey", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string BarControlService.KeyProperty of the target control for this definition.")); }
		}

		/// <summary>
		/// Gets the <see cref="TypeIdentifier"/> for the associated platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "SizeVariant");

		/// <summary>
		/// Gets an instance of the model associated with the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The item to make a model of.</param>
		/// <returns>A <see cref="SizeVariantModel"/> instance that models <c>SizeVariant</c>.</returns>
		public static SizeVariantModel For(ModelItem item) {
			// The lambda lets the base helper For<T> call the protected constructor on behalf of
			// outside callers.
			return For<SizeVariantModel>(item, i => new SizeVariantModel(i));
		}
		
		/// <summary>
		/// Gets or sets the underlying <see cref="Type"/> of control being modeled.
		/// </summary>
		/// <value>The underlying <see cref="Type"/>.</value>
		/// <remarks>
		/// Use this property when the underlying <see cref="Type"/> of the element being modelled is different than the <see cref="ModelBase.Type"/>.
		/// For example, if the element being modelled is derived from a platform type that they may have changed the meaning of some properties on but
		/// they may still want similarly named properties in the <see cref="ModelBase"/> derived classes to be available and meaningful.
		/// </remarks>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the optional additional attributes that apply to the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// A fresh array is returned on each read, so callers cannot change a shared copy.
			// False keeps SizeVariant out of the designer toolbox.
			get { return new Attribute[] {
				new ToolboxBrowsableAttribute(false),
			}; }
		}

	}

}
