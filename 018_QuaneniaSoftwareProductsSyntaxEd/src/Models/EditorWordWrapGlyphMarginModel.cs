#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorWordWrapGlyphMargin class.</summary>
	public class EditorWordWrapGlyphMarginModel : EditorViewMarginBaseModel {
	
		///<summary>Initializes a new instance of the EditorWordWrapGlyphMarginModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorWordWrapGlyphMarginModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorWordWrapGlyphMarginModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorWordWrapGlyphMarginModel instance.</returns>
		public static new EditorWordWrapGlyphMarginModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// This For hides the margin base version, so a call through the base name returns that
			// type instead. The lambda reaches the protected constructor, and the cast throws
			// InvalidCastException on any other returned type.
			return (EditorWordWrapGlyphMarginModel)For(item, i => new EditorWordWrapGlyphMarginModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// SuppressMessageAttribute is conditional on CODE_ANALYSIS, which the file defines above.
		/// CA1819 is accepted since a new array is returned on every read. ToolboxBrowsable(false)
		/// keeps the word-wrap glyph margin out of the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorWordWrapGlyphMargin");
	
	}

}
