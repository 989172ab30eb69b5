#define CODE_ANALYSIS

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using System;
	using System.Diagnostics.CodeAnalysis;

	using QuaneniaSoftware.Products.Windows.Design.Models;

	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>Represents the model for a <see cref="BarSplitToggleButton"/>.</summary>
	public class BarSplitToggleButtonModel : BarSplitButtonModel {

		#region TypeIdentifier Field

		/// <summary>The full type identifier for the model associated with this class.</summary>
		public static new readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarSplitToggleButton");

		/// <summary>Gets or sets the <see cref="System.Type"/> that all managed implementations of this model should represent.</summary>
		public static new Type PlatformType { get; set; }

		#endregion

		#region Constructor

		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The model item associated with this base model.</param>
		protected BarSplitToggleButtonModel(ModelItem item)
			: base(item) {
		}

		#endregion

		#region TypeAttributes Field

		/// <summary>Gets a collection of attributes that define the runtime requirements for the type that this model represents.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes {
			get {
				// Passing true lists the control in the toolbox. The array is new on every read.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true),
				};
			}
		}

		#endregion
		#region IsCheckedProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarSplitToggleButton.IsChecked"/> property.</summary>
		public static PropertyModel IsCheckedProperty {
			// IsChecked is declared again here because BarToggleButtonModel sits in a different
			// inheritance chain. Its static entry would not be reached through this class, and
			// each entry carries its own class's Type.
			get { return new PropertyModel(Type, "IsChecked", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether the control is checked.")); }
		}

		#endregion

		#region For Method

		/// <summary>Gets or creates an instance of this model for a model item.</summary>
		/// <param name="item">The <see cref="ModelItem"/> to get the model for.</param>
		/// <returns>The model for <paramref name="item"/>.</returns>
		public static new BarSplitToggleButtonModel For(ModelItem item) {
			// This hides BarSplitButtonModel.For, so the result is typed as
			// BarSplitToggleButtonModel.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<BarSplitToggleButtonModel>(item, i => new BarSplitToggleButtonModel(i));
		}

		#endregion
	}
}
