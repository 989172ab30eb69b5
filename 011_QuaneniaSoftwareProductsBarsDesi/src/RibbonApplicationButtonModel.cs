/*
 * Describes the RibbonApplicationButton control to the design-time model system. Each static
 * property getter builds a PropertyModel that ties a property name string to the control's
 * TypeIdentifier, together with a Category attribute from CommonPropertiesCategoryName and a
 * Description attribute. For wraps a designer ModelItem in this model through the shared
 * ModelBase.For helper. TypeAttributes gives the type-level attribute that keeps the control out
 * of the toolbox. Nothing is cached here, so every read of a getter allocates new metadata
 * objects. Type is a static readonly field, so it is set before any getter that reads it can run.
 */
namespace QuaneniaSoftware.Products.Bars.Design.Models {

  /// <summary>
  /// A design-time model for the RibbonApplicationButton control.
  /// </summary>
  public class RibbonApplicationButtonModel : BarPopupButtonBaseModel {

    /// <summary>
    /// Initializes a new instance of the <see cref="RibbonApplicationButtonModel"/> class.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    protected RibbonApplicationButtonModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
    }

    /// <summary>
    /// Provides metadata for the Content property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ContentProperty {
      // The name "Content" is passed as a plain string and is not checked against the control
      // here, so a spelling change on either side goes unnoticed by this code.
      get {
        // A new PropertyModel and a new attribute array are created on each read, so two reads
        // return different objects even though they hold the same values.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "Content", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the content to display in the button.")});
      }
    }

    /// <summary>
    /// Provides metadata for the ContentFontSize property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ContentFontSizeProperty {
      get {
        // The argument order is the same in every getter: type identifier, then property name,
        // then an array holding the Category attribute followed by the Description attribute.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "ContentFontSize", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the font size of the button's content, which is generally its label.")});
      }
    }

    /// <summary>
    /// Provides metadata for the ContentTemplate property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ContentTemplateProperty {
      get {
        // This entry and the ContentTemplateSelector entry below are independent metadata objects,
        // and nothing in this class relates one to the other.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "ContentTemplate", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplate to use for displaying the content.")});
      }
    }

    /// <summary>
    /// Provides metadata for the ContentTemplateSelector property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ContentTemplateSelectorProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "ContentTemplateSelector", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplateSelector to use for displaying the content.")});
      }
    }

    /// <summary>
    /// Provides metadata for the HasContent property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HasContentProperty {
      get {
        // The description calls this a "Gets whether" flag, but the metadata is built exactly like
        // the settable properties, so this code does not itself mark it read-only.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "HasContent", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets whether there is RibbonApplicationButton.Content available.")});
      }
    }

    /// <summary>
    /// Provides metadata for the HasMenuAdditionalContent property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HasMenuAdditionalContentProperty {
      get {
        // This flag is paired with the MenuAdditionalContent entry further down only through its
        // description text, not through any link in the code.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "HasMenuAdditionalContent", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets whether there is RibbonApplicationButton.MenuAdditionalContent available.")});
      }
    }

    /// <summary>
    /// Provides metadata for the HasMenuFooter property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HasMenuFooterProperty {
      get {
        // Like the other two Has entries, this one differs from the settable entries only in its
        // name and description.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "HasMenuFooter", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets whether there is a RibbonApplicationButton.MenuFooter available.")});
      }
    }

    /// <summary>
    /// Provides metadata for the MenuAdditionalContent property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MenuAdditionalContentProperty {
      get {
        // MenuAdditionalContent starts a group of three entries (content, template, selector) with
        // the same pattern as the Content group above.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "MenuAdditionalContent", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the content to display to the right of the menu.")});
      }
    }

    /// <summary>
    /// Provides metadata for the MenuAdditionalContentTemplate property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MenuAdditionalContentTemplateProperty {
      get {
        // Only the name and description differ from ContentTemplateProperty. Copying the line
        // means both strings must be changed together.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "MenuAdditionalContentTemplate", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplate to use for displaying the menu additional content.")});
      }
    }

    /// <summary>
    /// Provides metadata for the MenuAdditionalContentTemplateSelector property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MenuAdditionalContentTemplateSelectorProperty {
      get {
        // The long name string must match the property name exactly, because it is the only thing
        // that identifies the property in this metadata.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "MenuAdditionalContentTemplateSelector", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplateSelector to use for displaying the menu additional content.")});
      }
    }

    /// <summary>
    /// Provides metadata for the MenuFooter property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MenuFooterProperty {
      get {
        // MenuFooter starts the last content, template and selector group. It follows the same
        // three-entry pattern as the two groups before it.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "MenuFooter", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the content to display to the footer of the menu.")});
      }
    }

    /// <summary>
    /// Provides metadata for the MenuFooterTemplate property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MenuFooterTemplateProperty {
      get {
        // Category comes from the inherited CommonPropertiesCategoryName, so all the entries in
        // this class share one category value.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "MenuFooterTemplate", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplate to use for displaying the menu footer content.")});
      }
    }

    /// <summary>
    /// Provides metadata for the MenuFooterTemplateSelector property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MenuFooterTemplateSelectorProperty {
      get {
        // This is the last property entry. Any new property added to the control needs its own
        // getter with a matching name string.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonApplicationButtonModel.Type, "MenuFooterTemplateSelector", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonApplicationButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplateSelector to use for displaying the menu footer content.")});
      }
    }

    /// <summary>
    /// Gets a new instance of <see cref="RibbonApplicationButtonModel"/> from a <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    /// <returns>A <see cref="RibbonApplicationButtonModel"/>.</returns>
    public static RibbonApplicationButtonModel For(Microsoft.Windows.Design.Model.ModelItem item) {
      // The constructor is protected, so this lambda is how the shared helper gets a new instance.
      // ModelBase.For receives the item and this factory, and whether it calls the factory or
      // reuses an earlier wrapper is up to that helper.
      return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<RibbonApplicationButtonModel>(item, (i) => {
        // The lambda's own parameter, not the outer item, goes to the constructor, so the model
        // wraps whatever item the helper hands to the factory.
        return new RibbonApplicationButtonModel(i);
      });
    }

    /// <summary>
    /// Gets the class to use when expressing the platform.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// A <see cref="Microsoft.Windows.Design.Metadata.TypeIdentifier"/> that uniquely identifies the type.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonApplicationButton");

    /// <summary>
    /// Gets type attributes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static System.Attribute[] TypeAttributes {
      get {
        // Passing false to ToolboxBrowsableAttribute hides this control from the designer toolbox.
        // A fresh array is built on each call, so a caller that changes the returned array does
        // not affect later callers. The CA1819 suppression above covers returning an array from a
        // property.
        return new System.Attribute[] { new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
      }
    }
  }
}
