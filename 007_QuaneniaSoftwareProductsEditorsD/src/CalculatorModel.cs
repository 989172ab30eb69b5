namespace QuaneniaSoftware.Products.Editors.Design.Models {

	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>Represents the design-time model of the <see cref="Calculator"/> control.</summary>
	public class CalculatorModel : PickerBaseModel {

		/// <summary>A static reference to the object's type information.</summary>
		public readonly static TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "Calculator");

		/// <summary>The Type of the platform-specific type represented by this model.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Protected so outside code obtains a model only through For, whose factory lambda lives
		/// in this class and can reach it; derived models can still chain to it. The item passes to
		/// the base model as is. The property members are expression-bodied, so each read makes a
		/// new PropertyModel with new attributes, and two reads are never the same instance. Keys
		/// pair the static Type, the editors XAML namespace with the name Calculator, with nameof
		/// of the control member. A renamed control member therefore updates its key at compile
		/// time, while the name in Type must be changed by hand. Callers reach the Maximum entry
		/// through MaxiumumProperty, while its key still comes from nameof(Calculator.Maximum).
		/// Minimum, Maximum and IsOutOfRange are only described here, and this model checks no
		/// range. All entries share the common category.
		/// </summary>
		protected CalculatorModel(ModelItem item) : base(item) { }

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.AcceptsEscape"/> property.</summary>
		public static PropertyModel AcceptsEscapeProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.AcceptsEscape),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether to accept the Escape key for clearing the calculator's current entry and value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.DigitButtonStyle"/> property.</summary>
		public static PropertyModel DigitButtonStyleProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.DigitButtonStyle),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The Style to use for digit buttons.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.DisplayFontSize"/> property.</summary>
		public static PropertyModel DisplayFontSizeProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.DisplayFontSize),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The display font size.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.DisplayText"/> property.</summary>
		public static PropertyModel DisplayTextProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.DisplayText),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The text that represents the calculator output.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.HasDisplay"/> property.</summary>
		public static PropertyModel HasDisplayProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.HasDisplay),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the calculator output is displayed.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.HasMemoryButtons"/> property.</summary>
		public static PropertyModel HasMemoryButtonsProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.HasMemoryButtons),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the memory buttons are displayed.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.IsOutOfRange"/> property.</summary>
		public static PropertyModel IsOutOfRangeProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.IsOutOfRange),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the calculated value is outside the Minimum and Maximum range.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.Maximum"/> property.</summary>
		public static PropertyModel MaxiumumProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.Maximum),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The highest possible value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.MemoryButtonStyle"/> property.</summary>
		public static PropertyModel MemoryButtonStyleProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.MemoryButtonStyle),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The Style to use for memory buttons.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.Minimum"/> property.</summary>
		public static PropertyModel MinimumProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.Minimum),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The lowest possible value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.OperationButtonStyle"/> property.</summary>
		public static PropertyModel OperationButtonStyleProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.OperationButtonStyle),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The Style to use for operation buttons.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="Calculator.Value"/> property.</summary>
		public static PropertyModel ValueProperty =>
			new PropertyModel(
				Type,
				nameof(Calculator.Value),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The current calculated value.")
			);

		/// <summary>Returns the design-time model for the specified model item.</summary>
		/// <param name="item">The model item for the element.</param>
		/// <returns>A <see cref="CalculatorModel"/> instance.</returns>
		public static CalculatorModel For(ModelItem item) =>
			For<CalculatorModel>(item, i => new CalculatorModel(i));

	}
}
