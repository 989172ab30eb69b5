#define CODE_ANALYSIS

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using System;
	using System.Diagnostics.CodeAnalysis;

	using QuaneniaSoftware.Products.Windows.Design.Models;

	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>Represents the model for a <see cref="BarSizeSelectionMenuGallery"/>.</summary>
	public class BarSizeSelectionMenuGalleryModel : BarMenuGalleryModel {

		#region TypeIdentifier Field

		/// <summary>The full type identifier for the model associated with this class.</summary>
		public static new readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarSizeSelectionMenuGallery");

		/// <summary>Gets or sets the <see cref="System.Type"/> that all managed implementations of this model should represent.</summary>
		public static new Type PlatformType { get; set; }

		#endregion

		#region Constructor

		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The model item associated with this base model.</param>
		protected BarSizeSelectionMenuGalleryModel(ModelItem item)
			: base(item) {
		}

		#endregion

		#region TypeAttributes Field

		/// <summary>Gets a collection of attributes that define the runtime requirements for the type that this model represents.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes {
			get {
				// Passing false keeps the gallery out of the toolbox. It can still be written in
				// markup and edited through this model. The array is rebuilt on every read.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		#endregion
		#region ColumnCountProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarSizeSelectionMenuGallery.ColumnCount"/> property.</summary>
		public static PropertyModel ColumnCountProperty {
			// ColumnCount and RowCount below are separate entries, and this model puts no range on
			// either one.
			get { return new PropertyModel(Type, "ColumnCount", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the number of columns.")); }
		}

		#endregion
		#region DefaultHeadingTextProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarSizeSelectionMenuGallery.DefaultHeadingText"/> property.</summary>
		public static PropertyModel DefaultHeadingTextProperty {
			// This is the default text that the user sets. HeadingText below is described as the
			// get-only current value shown above the gallery.
			get { return new PropertyModel(Type, "DefaultHeadingText", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the default heading text that is displayed above the menu gallery.")); }
		}

		#endregion
		#region HeadingTextProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarSizeSelectionMenuGallery.HeadingText"/> property.</summary>
		public static PropertyModel HeadingTextProperty {
			get { return new PropertyModel(Type, "HeadingText", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets the current heading text that is displayed above the menu gallery.")); }
		}

		#endregion
		#region RowCountProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarSizeSelectionMenuGallery.RowCount"/> property.</summary>
		public static PropertyModel RowCountProperty {
			get { return new PropertyModel(Type, "RowCount", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the number of rows.")); }
		}

		#endregion
		#region SizeHeadingTextFormatProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarSizeSelectionMenuGallery.SizeHeadingTextFormat"/> property.</summary>
		public static PropertyModel SizeHeadingTextFormatProperty {
			// This is described as the format used for the heading while the end user is picking a
			// size. It is help text only, and this model does not check the format string.
			get { return new PropertyModel(Type, "SizeHeadingTextFormat", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the format string to use for the heading when the end user is selecting a size in the gallery.")); }
		}

		#endregion

		#region For Method

		/// <summary>Gets or creates an instance of this model for a model item.</summary>
		/// <param name="item">The <see cref="ModelItem"/> to get the model for.</param>
		/// <returns>The model for <paramref name="item"/>.</returns>
		public static new BarSizeSelectionMenuGalleryModel For(ModelItem item) {
			// This hides the inherited For so the result is typed as
			// BarSizeSelectionMenuGalleryModel and not as the base menu gallery model.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<BarSizeSelectionMenuGalleryModel>(item, i => new BarSizeSelectionMenuGalleryModel(i));
		}

		#endregion
	}
}
