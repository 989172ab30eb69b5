#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the ContentProviderPresenter class.</summary>
	public class ContentProviderPresenterModel : Windows.Design.Models.ContentControlModel {
	
		///<summary>Initializes a new instance of the ContentProviderPresenterModel class.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem wrapped by this model.</param>
		protected ContentProviderPresenterModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the ContentProviderPresenterModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem to be wrapped.</param>
		///<returns>A ContentProviderPresenterModel instance.</returns>
		public static new ContentProviderPresenterModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// The static For hides the ContentControlModel one, and the lambda hands the base
			// helper access to the protected constructor. The cast fails with InvalidCastException
			// if the helper returns another type.
			return (ContentProviderPresenterModel)For(item, i => new ContentProviderPresenterModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// Without the CODE_ANALYSIS define above, this conditional attribute would be dropped from
		/// the compiled metadata. The warning is silenced because a new array is built on each
		/// read. That array holds ToolboxBrowsable(false), hiding the presenter from the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}

		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "ContentProviderPresenter");
	
	}

}
