#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorOutliningMargin class.</summary>
	public class EditorOutliningMarginModel : EditorViewMarginBaseModel {
	
		///<summary>Initializes a new instance of the EditorOutliningMarginModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorOutliningMarginModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorOutliningMarginModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorOutliningMarginModel instance.</returns>
		public static new EditorOutliningMarginModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Declared new, this static For shadows EditorViewMarginBaseModel.For rather than
			// overriding it. The lambda supplies the protected constructor, and the cast throws
			// InvalidCastException if the helper returns a different type.
			return (EditorOutliningMarginModel)For(item, i => new EditorOutliningMarginModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// This attribute depends on the CODE_ANALYSIS define above, since SuppressMessageAttribute
		/// is conditional. Every get returns its own array, so CA1819 is silenced. The single
		/// ToolboxBrowsable(false) entry keeps the outlining margin off the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorOutliningMargin");
	
	}

}
