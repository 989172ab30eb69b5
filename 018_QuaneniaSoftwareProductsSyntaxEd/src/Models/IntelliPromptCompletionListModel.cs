#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the IntelliPromptCompletionList class.</summary>
	public class IntelliPromptCompletionListModel : Windows.Design.Models.ControlModel {
	
		///<summary>Initializes a new instance of the IntelliPromptCompletionListModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected IntelliPromptCompletionListModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
		
		///<summary>Gets the IntelliPromptCompletionListModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An IntelliPromptCompletionListModel instance.</returns>
		public static new IntelliPromptCompletionListModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// This For hides ControlModel.For rather than overriding it. The lambda reaches the
			// protected constructor. The cast throws InvalidCastException if the base helper
			// returns an instance of another type.
			return (IntelliPromptCompletionListModel)For(item, i => new IntelliPromptCompletionListModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// This conditional attribute is compiled only because of the CODE_ANALYSIS define above.
		/// CA1819 is suppressed since each get builds a new array. ToolboxBrowsable(false) keeps
		/// the completion list off the toolbox, like the other popup parts.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}
		
		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "IntelliPromptCompletionList");
	
	}

}
