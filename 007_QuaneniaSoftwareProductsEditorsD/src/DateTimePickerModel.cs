namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System.ComponentModel;

	/// <summary>
	/// Represents the public design-time model for a <c>DateTimePicker</c>.
	/// </summary>
	public class DateTimePickerModel : PickerBaseModel
	{
		/// <summary>
		/// Represents the TypeIdentifier to be used within the design-time metadata.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "DateTimePicker");
		
		/// <summary>
		/// Represents the <c>IsNullAllowed</c> property
		/// on <c>DateTimePicker</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsNullAllowed</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsNullAllowed</c> represents whether null values are allowed to be entered by the user.</para>
		/// </remarks>
		public static PropertyModel IsNullAllowedProperty => new PropertyModel(
			Type,
			"IsNullAllowed",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether null values are allowed to be entered by the user.")
		);

		/// <summary>
		/// Represents the <c>Maximum</c> property
		/// on <c>DateTimePicker</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>Maximum</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>Maximum</c> represents the highest possible value.</para>
		/// </remarks>
		public static PropertyModel MaximumProperty => new PropertyModel(
			Type,
			"Maximum",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The highest possible value.")
		);

		/// <summary>
		/// Represents the <c>Minimum</c> property
		/// on <c>DateTimePicker</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>Minimum</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>Minimum</c> represents the lowest possible value.</para>
		/// </remarks>
		public static PropertyModel MinimumProperty => new PropertyModel(
			Type,
			"Minimum",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The lowest possible value.")
		);

		/// <summary>
		/// Represents the <c>Value</c> property
		/// on <c>DateTimePicker</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>Value</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>Value</c> represents the value of the control.</para>
		/// </remarks>
		public static PropertyModel ValueProperty => new PropertyModel(
			Type,
			"Value",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The value of the control.")
		);

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimePickerModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem"/> instance wrapped by this object.</param>
		protected DateTimePickerModel(ModelItem item) : base(item) { }
		
		/// <summary>
		/// Gets the <c>DateTimePickerModel</c> instance for the supplied model.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem"/> instance for which to get a wrapping object.</param>
		/// <returns>The <c>DateTimePickerModel</c> instance for the supplied model.</returns>
		public static DateTimePickerModel For(ModelItem item) => For<DateTimePickerModel>(item, i => new DateTimePickerModel(i));
		
		/// <summary>
		/// Gets or sets the platform-specific <c>Type</c> associated with the model.
		/// </summary>
		/// <value>
		/// The platform-specific <c>Type</c> associated with the model.
		/// The default value is <c>null</c>.
		/// </value>
		public static Type PlatformType { get; set; }
	}
}
