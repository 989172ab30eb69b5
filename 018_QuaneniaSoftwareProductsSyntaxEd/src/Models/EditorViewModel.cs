#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorView class.</summary>
	public class EditorViewModel : Windows.Design.Models.ContentControlModel {
	
		///<summary>Initializes a new instance of the EditorViewModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorViewModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the EditorViewModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorViewModel instance.</returns>
		public static new EditorViewModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// This hides ContentControlModel.For. The protected constructor is reached through the
			// lambda, and the cast throws InvalidCastException if the helper returns anything
			// other than this type.
			return (EditorViewModel)For(item, i => new EditorViewModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// SuppressMessage is kept only because of the CODE_ANALYSIS define at the top of the file.
		/// CA1819 is accepted because every get builds a new array. ToolboxBrowsable(false) keeps
		/// the view off the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorView");
	
	}

}
