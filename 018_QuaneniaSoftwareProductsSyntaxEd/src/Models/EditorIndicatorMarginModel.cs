#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorIndicatorMargin class.</summary>
	public class EditorIndicatorMarginModel : EditorViewMarginBaseModel {
	
		///<summary>Initializes a new instance of the EditorIndicatorMarginModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorIndicatorMarginModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorIndicatorMarginModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorIndicatorMarginModel instance.</returns>
		public static new EditorIndicatorMarginModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// This hides EditorViewMarginBaseModel.For, so a call through the base class name
			// returns that type instead. The lambda reaches the protected constructor, and the
			// cast throws InvalidCastException on any other returned type.
			return (EditorIndicatorMarginModel)For(item, i => new EditorIndicatorMarginModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// The CODE_ANALYSIS define at the file top keeps this conditional attribute in metadata. A
		/// fresh array per get means no shared array can be altered. ToolboxBrowsable(false) keeps
		/// the indicator margin out of the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorIndicatorMargin");
	
	}

}
