#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorViewHost class.</summary>
	public class EditorViewHostModel : Windows.Design.Models.PanelModel {
	
		///<summary>Initializes a new instance of the EditorViewHostModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorViewHostModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorViewHostModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorViewHostModel instance.</returns>
		public static new EditorViewHostModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Static For hides PanelModel.For rather than overriding it. The lambda gives the base
			// helper the protected constructor. The cast throws InvalidCastException if an
			// instance of another type is returned.
			return (EditorViewHostModel)For(item, i => new EditorViewHostModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// The CODE_ANALYSIS define above keeps this conditional attribute in metadata. Each get
		/// allocates a new array, which is why CA1819 is suppressed. ToolboxBrowsable(false) hides
		/// the view host from the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorViewHost");
	
	}

}
