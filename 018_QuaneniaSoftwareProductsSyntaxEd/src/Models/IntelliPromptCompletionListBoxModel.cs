#define CODE_ANALYSIS
using System;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System.Diagnostics.CodeAnalysis;
namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {
	///<summary>A model class for the IntelliPromptCompletionListBox class.</summary>
	public class IntelliPromptCompletionListBoxModel : Windows.Design.Models.ListBoxModel {
	
		///<summary>Initializes a new instance of the IntelliPromptCompletionListBoxModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected IntelliPromptCompletionListBoxModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the IntelliPromptCompletionListBoxModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An IntelliPromptCompletionListBoxModel instance.</returns>
		public static new IntelliPromptCompletionListBoxModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Static For shadows ListBoxModel.For. The base helper can call the protected
			// constructor only through this lambda. The cast throws InvalidCastException when any
			// other type is returned, and passes null through.
			return (IntelliPromptCompletionListBoxModel)For(item, i => new IntelliPromptCompletionListBoxModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// SuppressMessageAttribute is kept only because CODE_ANALYSIS is defined at the file top.
		/// Each get returns a fresh array, which is why CA1819 is silenced. ToolboxBrowsable(false)
		/// hides the completion list box from the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "IntelliPromptCompletionListBox");
	
	}
}
