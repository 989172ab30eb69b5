using Microsoft.Windows.Design.Metadata;
using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the TextStylePreview class.</summary>
	public class TextStylePreviewModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {
	
		///<summary>Initializes a new instance of the TextStylePreviewModel class.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem wrapped by this model.</param>
		protected TextStylePreviewModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the information about the HighlightingStyle property.</summary>
		public static Windows.Design.Models.PropertyModel HighlightingStyleProperty { get {return new Windows.Design.Models.PropertyModel(Type, "HighlightingStyle", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highlighting style to apply to the preview.")});}}
		///<summary>Gets the information about the HighlightingStyleRegistry property.</summary>
		public static Windows.Design.Models.PropertyModel HighlightingStyleRegistryProperty { get {return new Windows.Design.Models.PropertyModel(Type, "HighlightingStyleRegistry", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The optional alternate highlighting style registry to use.")});}}
		///<summary>Gets the information about the Text property.</summary>
		public static Windows.Design.Models.PropertyModel TextProperty { get {return new Windows.Design.Models.PropertyModel(Type, "Text", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text to preview.")});}}
		///<summary>Gets the TextStylePreviewModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem to be wrapped.</param>
		///<returns>A TextStylePreviewModel instance.</returns>
		public static new TextStylePreviewModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return (TextStylePreviewModel)For(item, i => new TextStylePreviewModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }
		
		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "TextStylePreview");

	}

}
