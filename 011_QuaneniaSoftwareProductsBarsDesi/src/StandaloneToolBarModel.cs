using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {

	/// <summary>
	/// Represents a design-time model of a <c>StandaloneToolBar</c> control.
	/// </summary>
	public class StandaloneToolBarModel : ItemsControlModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="StandaloneToolBarModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected StandaloneToolBarModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>CornerRadius</c> property.
		/// </summary>
		public static PropertyModel CornerRadiusProperty {
			// Each getter builds a new PropertyModel per read and places it in the shared common
			// category, like the other models.
			get { return new PropertyModel(Type, "CornerRadius", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the corner radius of the control's border.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>HasShadow</c> property.
		/// </summary>
		public static PropertyModel HasShadowProperty {
			get { return new PropertyModel(Type, "HasShadow", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the toolbar has a shadow.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsOverflowed</c> property.
		/// </summary>
		public static PropertyModel IsOverflowedProperty {
			// Per its description, IsOverflowed is state that is true when the toolbar is too
			// small to show all its items. The quick-access toolbar model has a property of the
			// same name with its own text.
			get { return new PropertyModel(Type, "IsOverflowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the toolbar is overflowed, which is when it isn't large enough to display all items.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>ItemContainerTemplateSelector</c> property.
		/// </summary>
		public static PropertyModel ItemContainerTemplateSelectorProperty {
			// ItemContainerTemplateSelector is named only in the description text, so a rename of
			// that type is not caught here.
			get { return new PropertyModel(Type, "ItemContainerTemplateSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ItemContainerTemplateSelector that creates UI controls for bar control view models.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>ItemSpacing</c> property.
		/// </summary>
		public static PropertyModel ItemSpacingProperty {
			get { return new PropertyModel(Type, "ItemSpacing", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the amount of spacing between items.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Orientation</c> property.
		/// </summary>
		public static PropertyModel OrientationProperty {
			get { return new PropertyModel(Type, "Orientation", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the orientation of the control.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>OverflowButtonToolTip</c> property.
		/// </summary>
		public static PropertyModel OverflowButtonToolTipProperty {
			get { return new PropertyModel(Type, "OverflowButtonToolTip", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the tooltip for the overflow button.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>UserInterfaceDensity</c> property.
		/// </summary>
		public static PropertyModel UserInterfaceDensityProperty {
			// This description matches the UserInterfaceDensity entry on RibbonTabItemModel word
			// for word. Keep the two in step.
			get { return new PropertyModel(Type, "UserInterfaceDensity", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.")); }
		}

		/// <summary>
		/// Gets the <see cref="TypeIdentifier"/> for the associated platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "StandaloneToolBar");

		/// <summary>
		/// Gets an instance of the model associated with the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The item to make a model of.</param>
		/// <returns>A <see cref="StandaloneToolBarModel"/> instance that models <c>StandaloneToolBar</c>.</returns>
		public static StandaloneToolBarModel For(ModelItem item) {
			// The lambda hands the protected constructor to the base helper For<T>. Outside the
			// class hierarchy, this method is the way to get a model of this type.
			return For<StandaloneToolBarModel>(item, i => new StandaloneToolBarModel(i));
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
			// Unlike every other model in these files, the value here is true, so
			// StandaloneToolBar is the one offered in the designer toolbox. A fresh array is still
			// built on each read.
			get { return new Attribute[] {
				new ToolboxBrowsableAttribute(true),
			}; }
		}

	}

}
