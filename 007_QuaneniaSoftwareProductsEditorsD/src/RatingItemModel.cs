using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Represents a Design-Time model for the <see cref="RatingItem"/> class.
	/// </summary>
	public partial class RatingItemModel : PickerBaseModel {

		#region Public Members

		/// <summary>
		/// Returns a model object for the provided model item.
		/// </summary>
		/// <returns>A model.</returns>
		public static RatingItemModel For(ModelItem item) {
			// RatingItem has a model and factory of its own, separate from RatingModel.
			return For(item, i => new RatingItemModel(i));
		}

		#region Metadata

		/// <summary>
		/// Holds metadata for the ActiveGlyphTemplate property.
		/// </summary>
		public static PropertyModel ActiveGlyphTemplateProperty {
			// Entries are in alphabetical order by name, not in glyph-state order; keep that order
			// when adding one.
			get { return new PropertyModel(Type, "ActiveGlyphTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use for the item glyph when the end user's pointer actively over this item or one after it.")); }
		}
		/// <summary>
		/// Holds metadata for the AverageGlyphTemplate property.
		/// </summary>
		public static PropertyModel AverageGlyphTemplateProperty {
			get { return new PropertyModel(Type, "AverageGlyphTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use for the item glyph when the item is involved in rendering an average value for the overall rating.")); }
		}
		/// <summary>
		/// Holds metadata for the ClipPercentage property.
		/// </summary>
		public static PropertyModel ClipPercentageProperty {
			// The description gives no unit or range for the percentage, and this metadata sets no
			// limit.
			get { return new PropertyModel(Type, "ClipPercentage", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The clip percentage to apply on the foreground glyph.")); }
		}
		/// <summary>
		/// Holds metadata for the NormalGlyphTemplate property.
		/// </summary>
		public static PropertyModel NormalGlyphTemplateProperty {
			get { return new PropertyModel(Type, "NormalGlyphTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use for the item glyph in the normal (unselected) state.")); }
		}
		/// <summary>
		/// Holds metadata for the Orientation property.
		/// </summary>
		public static PropertyModel OrientationProperty {
			// This Orientation is bound to the RatingItem type identifier, so it is a separate
			// entry from the one on RatingModel.
			get { return new PropertyModel(Type, "Orientation", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The orientation of the child element layout.")); }
		}
		/// <summary>
		/// Holds metadata for the SelectedGlyphTemplate property.
		/// </summary>
		public static PropertyModel SelectedGlyphTemplateProperty {
			get { return new PropertyModel(Type, "SelectedGlyphTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use for the item glyph when the item is involved in the end user's value selection.")); }
		}
		/// <summary>
		/// Holds metadata for the State property.
		/// </summary>
		public static PropertyModel StateProperty {
			// This metadata does not link State to the glyph template entries; they are
			// independent properties.
			get { return new PropertyModel(Type, "State", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The current item state.")); }
		}
		
		/// <summary>
		/// Sets the <see cref="System.Type"/> to use for the underlying platform model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Holds type identification data for this type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/editors", @"RatingItem");
		
		/// <summary>
		/// Holds attribute data for this type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// As in the other models, each read returns a new array. The false flag hides
			// RatingItem from the toolbox.
			get { return new Attribute[] { new ToolboxBrowsableAttribute(false) }; }
		}
		
		#endregion

		#endregion

		#region Protected Members

		/// <summary>
		/// Initializes a new instance of the <see cref="RatingItemModel"/> class.
		/// </summary>
		protected RatingItemModel(ModelItem item)
			: base(item) {
		}
		
		#endregion

	}
}
