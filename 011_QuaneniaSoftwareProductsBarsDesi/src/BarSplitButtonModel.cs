#define CODE_ANALYSIS

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using System;
	using System.Diagnostics.CodeAnalysis;

	using QuaneniaSoftware.Products.Windows.Design.Models;

	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>Represents the model for a <see cref="BarSplitButton"/>.</summary>
	public class BarSplitButtonModel : BarPopupButtonModel {

		#region TypeIdentifier Field

		/// <summary>The full type identifier for the model associated with this class.</summary>
		public static new readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarSplitButton");

		/// <summary>Gets or sets the <see cref="System.Type"/> that all managed implementations of this model should represent.</summary>
		public static new Type PlatformType { get; set; }

		#endregion

		#region Constructor

		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The model item associated with this base model.</param>
		protected BarSplitButtonModel(ModelItem item)
			: base(item) {
		}

		#endregion

		#region TypeAttributes Field

		/// <summary>Gets a collection of attributes that define the runtime requirements for the type that this model represents.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes {
			get {
				// Passing true lists the split button in the toolbox. The array is rebuilt on
				// every read so callers cannot change it for one another.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true),
				};
			}
		}

		#endregion
		#region InputGestureTextProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarSplitButton.InputGestureText"/> property.</summary>
		public static PropertyModel InputGestureTextProperty {
			// These two entries carry BarSplitButton's Type. Properties reached through this class
			// but declared in BarPopupButtonModel, such as KeyProperty, are static and still use
			// that class's Type.
			get { return new PropertyModel(Type, "InputGestureText", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the input gesture text to display in menu items and screen tips, which overrides any auto-generated input gesture text from the BarPopupButtonBase.Command.")); }
		}

		#endregion
		#region IsInputGestureTextVisibleProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarSplitButton.IsInputGestureTextVisible"/> property.</summary>
		public static PropertyModel IsInputGestureTextVisibleProperty {
			get { return new PropertyModel(Type, "IsInputGestureTextVisible", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether the input gesture text is allowed to be visible in the user interface.")); }
		}

		#endregion

		#region For Method

		/// <summary>Gets or creates an instance of this model for a model item.</summary>
		/// <param name="item">The <see cref="ModelItem"/> to get the model for.</param>
		/// <returns>The model for <paramref name="item"/>.</returns>
		public static new BarSplitButtonModel For(ModelItem item) {
			// This hides BarPopupButtonModel.For, so the result is typed as BarSplitButtonModel.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<BarSplitButtonModel>(item, i => new BarSplitButtonModel(i));
		}

		#endregion
	}
}
