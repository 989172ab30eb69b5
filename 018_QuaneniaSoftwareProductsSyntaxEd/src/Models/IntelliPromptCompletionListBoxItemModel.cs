#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the IntelliPromptCompletionListBoxItem class.</summary>
	public class IntelliPromptCompletionListBoxItemModel : Windows.Design.Models.ListBoxItemModel {
	
		///<summary>Initializes a new instance of the IntelliPromptCompletionListBoxItemModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected IntelliPromptCompletionListBoxItemModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
		
		///<summary>Gets the IntelliPromptCompletionListBoxItemModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An IntelliPromptCompletionListBoxItemModel instance.</returns>
		public static new IntelliPromptCompletionListBoxItemModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// This For hides ListBoxItemModel.For, so a call through that class name binds there.
			// The lambda supplies the protected constructor to the base helper. The cast throws
			// InvalidCastException if a different type comes back.
			return (IntelliPromptCompletionListBoxItemModel)For(item, i => new IntelliPromptCompletionListBoxItemModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// The CODE_ANALYSIS define above is required for this conditional SuppressMessage to reach
		/// metadata. CA1819 is suppressed because a new array is built on each get.
		/// ToolboxBrowsable(false) keeps the completion list box item off the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "IntelliPromptCompletionListBoxItem");
	
	}

}
