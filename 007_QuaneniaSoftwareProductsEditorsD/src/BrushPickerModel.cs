namespace QuaneniaSoftware.Products.Editors.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Media;

	/// <summary>Represents the design-time model of the <see cref="BrushPicker"/> control.</summary>
	public class BrushPickerModel : PickerBaseModel {

		/// <summary>A static reference to the object's type information.</summary>
		public readonly static TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "BrushPicker");

		/// <summary>The Type of the platform-specific type represented by this model.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Protected so outside code gets a model only through For. For's factory lambda runs
		/// inside this class, so it can reach this constructor, and derived models can still chain
		/// to it. The item goes straight to the base model, and nothing else is stored here. Every
		/// property member below is expression-bodied, so each read builds a new PropertyModel with
		/// new category and description attributes. Two reads of the same member give different
		/// instances, so code that needs a single instance has to keep the one it got. Each entry
		/// is keyed by the static Type, which is the editors XAML namespace plus the name
		/// BrushPicker, and by nameof of the control member. Renaming a control property therefore
		/// updates the key at compile time, but the XAML name inside Type has to be kept in step by
		/// hand. All entries use the common category, so a designer lists them together.
		/// </summary>
		protected BrushPickerModel(ModelItem item) : base(item) { }

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.AddGradientStopButtonToolTip"/> property.</summary>
		public static PropertyModel AddGradientStopButtonToolTipProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.AddGradientStopButtonToolTip),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The tooltip for the add gradient stop button.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.CanReuseBrush"/> property.</summary>
		public static PropertyModel CanReuseBrushProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.CanReuseBrush),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the Brush value can simply have components like gradient stops updated instead of requiring a new brush to be created on any update.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.IsAlphaEnabled"/> property.</summary>
		public static PropertyModel IsAlphaEnabledProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.IsAlphaEnabled),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the alpha channel (transparency) of the brush value colors are enabled.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.IsGradientAllowed"/> property.</summary>
		public static PropertyModel IsGradientAllowedProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.IsGradientAllowed),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether gradient brush values can be entered.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.IsNull"/> property.</summary>
		public static PropertyModel IsNullProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.IsNull),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the brush being edited is a null value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.IsNullAllowed"/> property.</summary>
		public static PropertyModel IsNullAllowedProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.IsNullAllowed),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether null values are allowed to be entered by the user.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.RemoveGradientStopButtonToolTip"/> property.</summary>
		public static PropertyModel RemoveGradientStopButtonToolTipProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.RemoveGradientStopButtonToolTip),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The tooltip for the remove gradient stop button.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.ReverseGradientStopsButtonToolTip"/> property.</summary>
		public static PropertyModel ReverseGradientStopsButtonToolTipProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.ReverseGradientStopsButtonToolTip),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The tooltip for the reverse gradient stops button.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.SelectedColor"/> property.</summary>
		public static PropertyModel SelectedColorProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.SelectedColor),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The currently selected Color.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BrushPicker.Value"/> property.</summary>
		public static PropertyModel ValueProperty =>
			new PropertyModel(
				Type,
				nameof(BrushPicker.Value),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The value of the control.")
			);

		/// <summary>Returns the design-time model for the specified model item.</summary>
		/// <param name="item">The model item for the element.</param>
		/// <returns>A <see cref="BrushPickerModel"/> instance.</returns>
		public static BrushPickerModel For(ModelItem item) =>
			For<BrushPickerModel>(item, i => new BrushPickerModel(i));

	}
}
