#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorSelectionMargin class.</summary>
	public class EditorSelectionMarginModel : EditorViewMarginBaseModel {
	
		///<summary>Initializes a new instance of the EditorSelectionMarginModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorSelectionMarginModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorSelectionMarginModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorSelectionMarginModel instance.</returns>
		public static new EditorSelectionMarginModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// This For hides the one on EditorViewMarginBaseModel. The base helper builds
			// instances only through the lambda, since the constructor is protected. A returned
			// object of another type makes the cast throw InvalidCastException.
			return (EditorSelectionMarginModel)For(item, i => new EditorSelectionMarginModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// SuppressMessageAttribute is conditional, so it is kept only because CODE_ANALYSIS is
		/// defined at the file top. CA1819 is accepted because arrays are new per get.
		/// ToolboxBrowsable(false) keeps the selection margin off the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorSelectionMargin");
	
	}

}
