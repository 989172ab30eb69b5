#define CODE_ANALYSIS
using System;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System.Diagnostics.CodeAnalysis;
namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {
	///<summary>A model class for the IntelliPromptCodeSnippetSelector class.</summary>
	public class IntelliPromptCodeSnippetSelectorModel : Windows.Design.Models.ItemsControlModel {
	
		///<summary>Initializes a new instance of the IntelliPromptCodeSnippetSelectorModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected IntelliPromptCodeSnippetSelectorModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the IntelliPromptCodeSnippetSelectorModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An IntelliPromptCodeSnippetSelectorModel instance.</returns>
		public static new IntelliPromptCodeSnippetSelectorModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Static For hides ItemsControlModel.For rather than overriding it. The protected
			// constructor is reachable only through this lambda. The cast throws
			// InvalidCastException if the base helper returns a wrapper of another type.
			return (IntelliPromptCodeSnippetSelectorModel)For(item, i => new IntelliPromptCodeSnippetSelectorModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// The CODE_ANALYSIS define at the top of the file keeps this conditional attribute
		/// compiled. Every get creates its own array, so the CA1819 warning is suppressed.
		/// ToolboxBrowsable(false) hides the code snippet selector from the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "IntelliPromptCodeSnippetSelector");
	
	}
}
