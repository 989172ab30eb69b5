#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the IntelliPromptParameterInfo class.</summary>
	public class IntelliPromptParameterInfoModel : Windows.Design.Models.ControlModel {
	
		///<summary>Initializes a new instance of the IntelliPromptParameterInfoModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected IntelliPromptParameterInfoModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the IntelliPromptParameterInfoModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An IntelliPromptParameterInfoModel instance.</returns>
		public static new IntelliPromptParameterInfoModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Declared new, this static For shadows the ControlModel one. The lambda gives the
			// base helper access to the protected constructor. The cast throws
			// InvalidCastException if a different type comes back.
			return (IntelliPromptParameterInfoModel)For(item, i => new IntelliPromptParameterInfoModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// The CODE_ANALYSIS define at the top of the file keeps this conditional attribute in
		/// metadata. Every get allocates a new array, so CA1819 is suppressed.
		/// ToolboxBrowsable(false) hides the parameter info popup from the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "IntelliPromptParameterInfo");
	
	}

}
