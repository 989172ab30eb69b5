namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using System;
	using System.ComponentModel;
	#if CODE_ANALYSIS
	using System.Diagnostics.CodeAnalysis;
	#endif
	using System.Windows.Input;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design;

	/// <summary>
	/// Represents a design-time model of a <see cref="RibbonGroupLauncherButton"/>.
	/// </summary>
	public class RibbonGroupLauncherButtonModel : ButtonModel {
	
		/// <summary>
		/// Type that represents an instance of <see cref="RibbonGroupLauncherButtonModel"/>
		/// </summary>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonGroupLauncherButton");

		/// <summary>
		/// Initializes a new instance of <see cref="RibbonGroupLauncherButtonModel"/>
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonGroupLauncherButtonModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets the property that defines the Key.
		/// </summary>
		public static PropertyModel KeyProperty {
			get { return new PropertyModel(Type, "Key", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")); }
		}

		/// <summary>
		/// Gets the property that defines the KeyTipText.
		/// </summary>
		public static PropertyModel KeyTipTextProperty {
			get { return new PropertyModel(Type, "KeyTipText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the key tip text used to access the control.")); }
		}

		/// <summary>
		/// Gets the property that defines the Label.
		/// </summary>
		public static PropertyModel LabelProperty {
			get { return new PropertyModel(Type, "Label", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display.")); }
		}

		/// <summary>
		/// Gets the property that defines the ScreenTipFooter.
		/// </summary>
		public static PropertyModel ScreenTipFooterProperty {
			get { return new PropertyModel(Type, "ScreenTipFooter", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip footer content.")); }
		}

		/// <summary>
		/// Gets the property that defines the ScreenTipHeader.
		/// </summary>
		public static PropertyModel ScreenTipHeaderProperty {
			get { return new PropertyModel(Type, "ScreenTipHeader", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip header content.")); }
		}

		/// <summary>
		/// Gets the property that defines the SmallImageSource.
		/// </summary>
		public static PropertyModel SmallImageSourceProperty {
			get { return new PropertyModel(Type, "SmallImageSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.")); }
		}

		/// <summary>
		/// Gets the property that defines the Title.
		/// </summary>
		public static PropertyModel TitleProperty {
			get { return new PropertyModel(Type, "Title", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string title, which can override the RibbonGroupLauncherButton.Label when displayed in screen tips and customization UI.")); }
		}

		/// <summary>
		/// Returns a <see cref="RibbonGroupLauncherButtonModel"/> that represents the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The underlying model item.</param>
		/// <returns>A <see cref="RibbonGroupLauncherButtonModel"/> that represents the specified <see cref="ModelItem"/>.</returns>
		public static RibbonGroupLauncherButtonModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return ModelBase.For(item, 
				i => new RibbonGroupLauncherButtonModel(i)
			);
		}

		/// <summary>
		/// Gets or sets the underlying platform type.
		/// </summary>
		/// <value>The underlying platform type.</value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets an array of attributes for injection into the underlying platform type.
		/// </summary>
		/// <value>An array of attributes.</value>
		#if CODE_ANALYSIS
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		#endif
		public static Attribute[] TypeAttributes {
			get { return new Attribute[] { new ToolboxBrowsableAttribute(false), }; }
		}
	
	}

}
