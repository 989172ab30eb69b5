using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {
	
	///<summary>A model class for the EditorDocument class.</summary>
	public class EditorDocumentModel : ModelBase {

		///<summary>Initializes a new instance of the EditorDocumentModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorDocumentModel(ModelItem item) : base(item) { }
		
		///<summary>Gets the EditorDocumentModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorDocumentModel instance.</returns>
		public static new EditorDocumentModel For(ModelItem item) {
			// For is static and declared new, so it hides the base method, and a call made through
			// ModelBase.For binds there instead. The lambda reaches the protected constructor. The
			// cast throws InvalidCastException if an instance of another type comes back.
			return (EditorDocumentModel)For(item, i => new EditorDocumentModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }
		
		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorDocument");
	
	}
	
}
