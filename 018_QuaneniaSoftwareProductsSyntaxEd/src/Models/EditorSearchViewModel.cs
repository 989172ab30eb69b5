using Microsoft.Windows.Design.Metadata;
using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorSearchView class.</summary>
	public class EditorSearchViewModel : SearchViewBaseModel {
	
		///<summary>Initializes a new instance of the EditorSearchViewModel class.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem wrapped by this model.</param>
		protected EditorSearchViewModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the information about the SyntaxEditor property.</summary>
		public static Windows.Design.Models.PropertyModel SyntaxEditorProperty { get {return new Windows.Design.Models.PropertyModel(Type, "SyntaxEditor", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The SyntaxEditor whose contents will be searched.")});}}

		///<summary>Gets the EditorSearchViewModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem to be wrapped.</param>
		///<returns>An EditorSearchViewModel instance.</returns>
		public static new EditorSearchViewModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// The SyntaxEditorProperty getter reads Type, which the static initializer sets before
			// any static member is first used, and it builds a new PropertyModel on every read.
			// Static For hides the SearchViewBaseModel version. The lambda reaches the protected
			// constructor, and the cast throws InvalidCastException on any other returned type.
			return (EditorSearchViewModel)For(item, i => new EditorSearchViewModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }
		
		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorSearchView");

	}

}
