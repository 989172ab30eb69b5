#define CODE_ANALYSIS
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	///<summary>A model class for the EditorViewSelectionGripper class.</summary>
	public class EditorViewSelectionGripperModel : Windows.Design.Models.ControlModel {
	
		///<summary>Initializes a new instance of the EditorViewSelectionGripperModel class.</summary>
		///<param name="item">The underlying ModelItem wrapped by this model.</param>
		protected EditorViewSelectionGripperModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
		
		///<summary>Gets the EditorViewSelectionGripperModel wrapper for the specified model item.</summary>
		///<param name="item">The underlying ModelItem to be wrapped.</param>
		///<returns>An EditorViewSelectionGripperModel instance.</returns>
		public static new EditorViewSelectionGripperModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// The static For shadows ControlModel.For. Because the constructor is protected, the
			// base helper can create this type only through the lambda. A mismatched returned type
			// makes the cast throw InvalidCastException.
			return (EditorViewSelectionGripperModel)For(item, i => new EditorViewSelectionGripperModel(i));
		}
	
		///<summary>Gets or sets the runtime platform type corresponding with this model.</summary>
		///<value>The platform type.</value>
		public static new System.Type PlatformType { get; set; }

		/// <summary>
		/// This conditional attribute depends on the CODE_ANALYSIS define above to be compiled.
		/// Each get returns a separate array, so CA1819 is silenced. ToolboxBrowsable(false) hides
		/// the selection gripper from the toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		///<summary>Gets the type attributes.</summary>
		/// <value>The type attributes.</value>
		public static Attribute[] TypeAttributes { get {return new Attribute[] {new ToolboxBrowsableAttribute(false)};}}
		
		///<summary>Gets the type identifier associated with this model.</summary>
		/// <value>The type identifier.</value>
		public static readonly new TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "EditorViewSelectionGripper");
	
	}

}
