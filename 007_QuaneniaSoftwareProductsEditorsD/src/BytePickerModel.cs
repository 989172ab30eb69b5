namespace QuaneniaSoftware.Products.Editors.Design.Models {

	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>Represents the design-time model of the <see cref="BytePicker"/> control.</summary>
	public class BytePickerModel : RadialSliderPickerBaseModel {

		/// <summary>A static reference to the object's type information.</summary>
		public readonly static TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "BytePicker");

		/// <summary>The Type of the platform-specific type represented by this model.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Protected so outside code obtains a model through For, whose lambda in this class may
		/// call it; the item passes to the base unchanged. Each property read builds a new
		/// PropertyModel keyed by Type and nameof of the control member. Minimum, Maximum and
		/// SmallChange are only described here, and no range rule is checked.
		/// </summary>
		protected BytePickerModel(ModelItem item) : base(item) { }

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BytePicker.Maximum"/> property.</summary>
		public static PropertyModel MaximumProperty =>
			new PropertyModel(
				Type,
				nameof(BytePicker.Maximum),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The highest possible value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BytePicker.Minimum"/> property.</summary>
		public static PropertyModel MinimumProperty =>
			new PropertyModel(
				Type,
				nameof(BytePicker.Minimum),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The lowest possible value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BytePicker.SmallChange"/> property.</summary>
		public static PropertyModel SmallChangeProperty =>
			new PropertyModel(
				Type,
				nameof(BytePicker.SmallChange),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The small change value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="BytePicker.Value"/> property.</summary>
		public static PropertyModel ValueProperty =>
			new PropertyModel(
				Type,
				nameof(BytePicker.Value),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The value of the control.")
			);

		/// <summary>Returns the design-time model for the specified model item.</summary>
		/// <param name="item">The model item for the element.</param>
		/// <returns>A <see cref="BytePickerModel"/> instance.</returns>
		public static BytePickerModel For(ModelItem item) =>
			For<BytePickerModel>(item, i => new BytePickerModel(i));

	}
}
