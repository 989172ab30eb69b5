using System.ComponentModel;
using Microsoft.Windows.Design.Model;
 
namespace QuaneniaSoftware.Products.Editors.Design.Models;
 
/// <summary>
/// Represents an environment model representing a <see cref="MaskedTextBox"/> instance.
/// </summary>
public class MaskedTextBoxModel : QuaneniaSoftware.Products.Windows.Design.Models.TextBoxModel {

    // Fields
    /// <summary>
    /// Identifies the type for the associated model item.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "MaskedTextBox");
    
    /// <summary>
    /// Represents the type of platform that this model represents.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// Initializes a new instance of this type.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> instance that this is a proxy for.</param>
    protected MaskedTextBoxModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

    /// <summary>
    /// Gets the is case auto corrected property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsCaseAutoCorrectedProperty {
        // IsCaseAutoCorrected and IsCaseSensitive are separate entries. Per the descriptions, one
        // changes the case of entered characters and the other sets whether the mask compares
        // case.
        get {
            // Every entry uses CommonPropertiesCategoryName and builds a new PropertyModel on each
            // read. The name literal must match the control's property exactly, because nothing
            // here checks it.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsCaseAutoCorrected", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether characters entered will have their case auto-corrected to match the defined mask.")});
        }
    }
    /// <summary>
    /// Gets the is case sensitive property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsCaseSensitiveProperty {
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsCaseSensitive", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the mask is case sensitive.")});
        }
    }
    /// <summary>
    /// Gets the is matched property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsMatchedProperty {
        // IsMatched and MatchedText both describe the result of matching input against the mask.
        // MatchedText differs from Text mainly by leaving out prompt characters.
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsMatched", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the input text successfully matches the pattern.")});
        }
    }
    /// <summary>
    /// Gets the mask property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MaskProperty {
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Mask", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The text that designates the input mask.")});
        }
    }
    /// <summary>
    /// Gets the mask kind property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MaskKindProperty {
        // Mask and MaskKind are registered as two entries. Per the descriptions, Mask holds the
        // mask text and MaskKind says what kind of mask it is.
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "MaskKind", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The kind of input mask.")});
        }
    }
    /// <summary>
    /// Gets the matched text property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MatchedTextProperty {
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "MatchedText", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The matched text, which is generally the same as the Text property but without any prompt characters included.")});
        }
    }
    /// <summary>
    /// Gets the prompt char property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PromptCharProperty {
        // PromptChar sets the prompt character and PromptVisibility sets when prompts show.
        // MatchedText leaves out these prompt characters.
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PromptChar", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The character used to indicate required input.")});
        }
    }
    /// <summary>
    /// Gets the prompt visibility property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PromptVisibilityProperty {
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PromptVisibility", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The visibility of mask prompts.")});
        }
    }

    /// <summary>
    /// Obtains a <see cref="MaskedTextBoxModel"/> proxy for the specified <see cref="ModelItem"/> instance.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> instance to obtain a proxy for.</param>
    /// <returns>A <see cref="MaskedTextBoxModel"/> instance.</returns>
    public static MaskedTextBoxModel For(Microsoft.Windows.Design.Model.ModelItem item) {
        // The constructor is protected, so outside code obtains this proxy only through For, which
        // gives ModelBase.For the lambda as its factory.
        return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<MaskedTextBoxModel>(item, (i) => { return new MaskedTextBoxModel(i); });
    }
}
