#define CODE_ANALYSIS

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using System;
	using System.Diagnostics.CodeAnalysis;

	using QuaneniaSoftware.Products.Windows.Design.Models;

	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>Represents the model for a <see cref="KeyTip"/>.</summary>
	public class KeyTipModel : ControlModel {

		#region TypeIdentifier Field

		/// <summary>The full type identifier for the model associated with this class.</summary>
		public static new readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "KeyTip");

		/// <summary>Gets or sets the <see cref="System.Type"/> that all managed implementations of this model should represent.</summary>
		public static new Type PlatformType { get; set; }

		#endregion

		#region Constructor

		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The model item associated with this base model.</param>
		protected KeyTipModel(ModelItem item)
			: base(item) {
		}

		#endregion

		#region TypeAttributes Field

		/// <summary>Gets a collection of attributes that define the runtime requirements for the type that this model represents.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes {
			get {
				// Passing false keeps KeyTip out of the toolbox. It can still be declared in
				// markup and edited here. The array is rebuilt on every read.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		#endregion
		#region CornerRadiusProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="KeyTip.CornerRadius"/> property.</summary>
		public static PropertyModel CornerRadiusProperty {
			// This model derives straight from ControlModel, so it carries only these two entries
			// of its own along with whatever ControlModel supplies.
			get { return new PropertyModel(Type, "CornerRadius", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the corner radius of the control's border.")); }
		}

		#endregion
		#region TextProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="KeyTip.Text"/> property.</summary>
		public static PropertyModel TextProperty {
			// This is the text shown in the key tip itself. Controls set their own key tip text
			// through entries such as BarTextBoxModel.KeyTipTextProperty.
			get { return new PropertyModel(Type, "Text", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the key tip text to display.")); }
		}

		#endregion

		#region For Method

		/// <summary>Gets or creates an instance of this model for a model item.</summary>
		/// <param name="item">The <see cref="ModelItem"/> to get the model for.</param>
		/// <returns>The model for <paramref name="item"/>.</returns>
		public static new KeyTipModel For(ModelItem item) {
			// This hides ControlModel.For so the result is typed as KeyTipModel. The lambda
			// reaches the protected constructor.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<KeyTipModel>(item, i => new KeyTipModel(i));
		}

		#endregion
	}
}
