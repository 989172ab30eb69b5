#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorRulerMargin class.</summary>
	public class EditorRulerMarginModel : EditorViewMarginBaseModel {
	
		///<summary>Initializes a new instance of the EditorRulerMarginModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorRulerMarginModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorRulerMarginModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorRulerMarginModel instance.</returns>
		public static new EditorRulerMarginModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Shadows the margin base For. The protected constructor is reachable only through
			// this lambda. The cast throws InvalidCastException when the base helper returns any
			// type other than this one, and passes null through unchanged.
			return (EditorRulerMarginModel)For(item, i => new EditorRulerMarginModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// The file's CODE_ANALYSIS define is what keeps this conditional attribute compiled in.
		/// Building a new array on each get is why CA1819 is suppressed. ToolboxBrowsable(false)
		/// hides the ruler margin from the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorRulerMargin");
	
	}

}
