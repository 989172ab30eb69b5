#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorViewSplitter class.</summary>
	public class EditorViewSplitterModel : Windows.Design.Models.ControlModel {
	
		///<summary>Initializes a new instance of the EditorViewSplitterModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorViewSplitterModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorViewSplitterModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorViewSplitterModel instance.</returns>
		public static new EditorViewSplitterModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Declared new, this For hides the ControlModel one. The lambda lets the base helper
			// use the protected constructor. The cast throws InvalidCastException if the helper
			// returns another type.
			return (EditorViewSplitterModel)For(item, i => new EditorViewSplitterModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// CODE_ANALYSIS, defined at the top of the file, is what keeps this suppression in
		/// metadata. Arrays are built fresh per get, hence CA1819 is suppressed.
		/// ToolboxBrowsable(false) hides the splitter from the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorViewSplitter");
	
	}

}
