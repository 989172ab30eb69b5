using Microsoft.Windows.Design.Metadata;
using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the NavigableSymbolSelector class.</summary>
	public class NavigableSymbolSelectorModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {
	
		///<summary>Initializes a new instance of the NavigableSymbolSelectorModel class.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem wrapped by this model.</param>
		protected NavigableSymbolSelectorModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

		///<summary>Gets the information about the AreMemberSymbolsSupported property.</summary>
		public static Windows.Design.Models.PropertyModel AreMemberSymbolsSupportedProperty { get {return new Windows.Design.Models.PropertyModel(Type, "AreMemberSymbolsSupported", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the member symbols drop-down is displayed.")});}}
		///<summary>Gets the information about the AreRootSymbolsSupported property.</summary>
		public static Windows.Design.Models.PropertyModel AreRootSymbolsSupportedProperty { get {return new Windows.Design.Models.PropertyModel(Type, "AreRootSymbolsSupported", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the root symbols drop-down is displayed.")});}}
		///<summary>Gets the information about the SelectedMemberSymbol property.</summary>
		public static Windows.Design.Models.PropertyModel SelectedMemberSymbolProperty { get {return new Windows.Design.Models.PropertyModel(Type, "SelectedMemberSymbol", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The selected member symbol.")});}}
		///<summary>Gets the information about the SelectedRootSymbol property.</summary>
		public static Windows.Design.Models.PropertyModel SelectedRootSymbolProperty { get {return new Windows.Design.Models.PropertyModel(Type, "SelectedRootSymbol", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The selected root symbol.")});}}
		///<summary>Gets the information about the SyntaxEditor property.</summary>
		public static Windows.Design.Models.PropertyModel SyntaxEditorProperty { get {return new Windows.Design.Models.PropertyModel(Type, "SyntaxEditor", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The SyntaxEditor to monitor.")});}}
		///<summary>Gets the NavigableSymbolSelectorModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying Microsoft.Windows.Design.Model.ModelItem to be wrapped.</param>
		///<returns>A NavigableSymbolSelectorModel instance.</returns>
		public static new NavigableSymbolSelectorModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Static For hides the ControlModel version rather than overriding it, so callers must
			// name this class to get this wrapper type. The lambda lets the base helper build an
			// instance through the protected constructor. The cast throws InvalidCastException if
			// any other type is returned. Each of the five property getters above allocates a new
			// PropertyModel and attribute array on every read, so keep the result when it is used
			// more than once. Those getters read Type, which the static initializer sets before
			// any static member is first used, so its later position in the file does not matter.
			return (NavigableSymbolSelectorModel)For(item, i => new NavigableSymbolSelectorModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }
		
		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "NavigableSymbolSelector");

	}

}
