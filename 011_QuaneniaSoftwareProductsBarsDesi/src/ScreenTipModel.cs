using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {

	/// <summary>
	/// Represents a design-time model of a <c>ScreenTip</c> control.
	/// </summary>
	public class ScreenTipModel : ToolTipModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="ScreenTipModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected ScreenTipModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>ComplexContentWidth</c> property.
		/// </summary>
		public static PropertyModel ComplexContentWidthProperty {
			// Each getter builds a new PropertyModel on every read under the shared common
			// category. Per its description, ComplexContentWidth applies only when the ScreenTip
			// hosts complex content.
			get { return new PropertyModel(Type, "ComplexContentWidth", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the width the ScreenTip when it hosts complex content.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Footer</c> property.
		/// </summary>
		public static PropertyModel FooterProperty {
			// Footer, FooterTemplate and FooterTemplateSelector form one set, mirrored by Header,
			// HeaderTemplate and HeaderTemplateSelector. Add or rename them as sets so the two
			// stay symmetric.
			get { return new PropertyModel(Type, "Footer", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the content to display in the footer.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>FooterTemplate</c> property.
		/// </summary>
		public static PropertyModel FooterTemplateProperty {
			get { return new PropertyModel(Type, "FooterTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to use for displaying the footer.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>FooterTemplateSelector</c> property.
		/// </summary>
		public static PropertyModel FooterTemplateSelectorProperty {
			get { return new PropertyModel(Type, "FooterTemplateSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for displaying the footer.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>HasFooter</c> property.
		/// </summary>
		public static PropertyModel HasFooterProperty {
			// HasFooter and HasHeader report whether content exists, as their "Gets" wording
			// shows. The "ScreenTip.Footer" and "ScreenTip.Header" references are plain text and
			// are not checked on a rename.
			get { return new PropertyModel(Type, "HasFooter", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether there is ScreenTip.Footer content available.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>HasHeader</c> property.
		/// </summary>
		public static PropertyModel HasHeaderProperty {
			get { return new PropertyModel(Type, "HasHeader", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether there is ScreenTip.Header content available.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Header</c> property.
		/// </summary>
		public static PropertyModel HeaderProperty {
			get { return new PropertyModel(Type, "Header", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the content to display in the header.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>HeaderTemplate</c> property.
		/// </summary>
		public static PropertyModel HeaderTemplateProperty {
			get { return new PropertyModel(Type, "HeaderTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to use for displaying the header.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>HeaderTemplateSelector</c> property.
		/// </summary>
		public static PropertyModel HeaderTemplateSelectorProperty {
			get { return new PropertyModel(Type, "HeaderTemplateSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for displaying the header.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>RequiresCustomPlacement</c> property.
		/// </summary>
		public static PropertyModel RequiresCustomPlacementProperty {
			// RequiresCustomPlacement is described as reported state with "Gets" only, unlike the
			// content properties above it.
			get { return new PropertyModel(Type, "RequiresCustomPlacement", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether custom placement is required.")); }
		}

		/// <summary>
		/// Gets the <see cref="TypeIdentifier"/> for the associated platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "ScreenTip");

		/// <summary>
		/// Gets an instance of the model associated with the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The item to make a model of.</param>
		/// <returns>A <see cref="ScreenTipModel"/> instance that models <c>ScreenTip</c>.</returns>
		public static ScreenTipModel For(ModelItem item) {
			// This model derives from ToolTipModel. The lambda gives the base helper For<T> access
			// to the protected constructor.
			return For<ScreenTipModel>(item, i => new ScreenTipModel(i));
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
			// A new array is built on each read, which is why the array-return warning is
			// suppressed. False keeps ScreenTip out of the designer toolbox.
			get { return new Attribute[] {
				new ToolboxBrowsableAttribute(false),
			}; }
		}

	}

}
