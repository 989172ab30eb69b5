#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorLineNumberMargin class.</summary>
	public class EditorLineNumberMarginModel : EditorViewMarginBaseModel {
	
		///<summary>Initializes a new instance of the EditorLineNumberMarginModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorLineNumberMarginModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorLineNumberMarginModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorLineNumberMarginModel instance.</returns>
		public static new EditorLineNumberMarginModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// The lambda lets the base helper call the protected constructor, which it cannot
			// reach itself. This For hides the margin base version. The cast throws
			// InvalidCastException if another wrapper type is returned.
			return (EditorLineNumberMarginModel)For(item, i => new EditorLineNumberMarginModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// SuppressMessage survives compilation only because CODE_ANALYSIS is defined at the top of
		/// the file. CA1819 is accepted since each get builds a new array. ToolboxBrowsable(false)
		/// hides the line number margin from the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorLineNumberMargin");
	
	}

}
