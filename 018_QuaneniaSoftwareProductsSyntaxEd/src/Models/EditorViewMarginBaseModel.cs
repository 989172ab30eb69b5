using Microsoft.Windows.Design.Metadata;
using System;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorViewMarginBase class.</summary>
	public class EditorViewMarginBaseModel : Windows.Design.Models.ControlModel {
	
		///<summary>Initializes a new instance of the EditorViewMarginBaseModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorViewMarginBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorViewMarginBaseModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorViewMarginBaseModel instance.</returns>
		public static new EditorViewMarginBaseModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Unlike the margin models derived from it, this model sets no TypeAttributes, and
			// each of them hides this For with its own. The lambda reaches the protected
			// constructor, and the cast throws InvalidCastException if another wrapper type is
			// returned.
			return (EditorViewMarginBaseModel)For(item, i => new EditorViewMarginBaseModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }
		
		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorViewMarginBase");
	
	}

}
