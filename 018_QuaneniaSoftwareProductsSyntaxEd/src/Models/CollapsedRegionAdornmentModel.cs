#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the CollapsedRegionAdornment class.</summary>
	public class CollapsedRegionAdornmentModel : Windows.Design.Models.ContentControlModel {
	
		///<summary>Initializes a new instance of the CollapsedRegionAdornmentModel class.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem wrapped by this model.</param>
		protected CollapsedRegionAdornmentModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
		
		///<summary>Gets the CollapsedRegionAdornmentModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem to be wrapped.</param>
		///<returns>A CollapsedRegionAdornmentModel instance.</returns>
		public static new CollapsedRegionAdornmentModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Only code in this class can reach the protected constructor, so the lambda supplies
			// it. A returned instance of any other type makes the cast throw InvalidCastException.
			return (CollapsedRegionAdornmentModel)For(item, i => new CollapsedRegionAdornmentModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// SuppressMessageAttribute is conditional on CODE_ANALYSIS, which the define at the top of
		/// the file supplies. CA1819 is accepted because each get returns a fresh array, so callers
		/// cannot change what others see. ToolboxBrowsable(false) keeps this part off the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}
		
		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "CollapsedRegionAdornment");
	
	}

}
