#define CODE_ANALYSIS

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using System;
	using System.Diagnostics.CodeAnalysis;

	using QuaneniaSoftware.Products.Windows.Design.Models;

	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>Represents the model for a <see cref="BarToggleButton"/>.</summary>
	public class BarToggleButtonModel : BarButtonModel {

		#region TypeIdentifier Field

		/// <summary>The full type identifier for the model associated with this class.</summary>
		public static new readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarToggleButton");

		/// <summary>Gets or sets the <see cref="System.Type"/> that all managed implementations of this model should represent.</summary>
		public static new Type PlatformType { get; set; }

		#endregion

		#region Constructor

		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The model item associated with this base model.</param>
		protected BarToggleButtonModel(ModelItem item)
			: base(item) {
		}

		#endregion

		#region TypeAttributes Field

		/// <summary>Gets a collection of attributes that define the runtime requirements for the type that this model represents.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes {
			get {
				// Passing true lists the toggle button in the toolbox. The array is rebuilt on
				// every read.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true),
				};
			}
		}

		#endregion
		#region IsCheckedProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarToggleButton.IsChecked"/> property.</summary>
		public static PropertyModel IsCheckedProperty {
			// This entry uses BarToggleButton's Type. BarSplitToggleButtonModel declares its own
			// IsChecked entry, and that entry does not share this one.
			get { return new PropertyModel(Type, "IsChecked", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether the control is checked.")); }
		}

		#endregion

		#region For Method

		/// <summary>Gets or creates an instance of this model for a model item.</summary>
		/// <param name="item">The <see cref="ModelItem"/> to get the model for.</param>
		/// <returns>The model for <paramref name="item"/>.</returns>
		public static new BarToggleButtonModel For(ModelItem item) {
			// This hides BarButtonModel.For so the result is typed as BarToggleButtonModel. The
			// lambda passes the protected constructor to ModelBase.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<BarToggleButtonModel>(item, i => new BarToggleButtonModel(i));
		}

		#endregion
	}
}
