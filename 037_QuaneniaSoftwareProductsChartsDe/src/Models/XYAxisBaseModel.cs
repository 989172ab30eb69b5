namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>
	/// Represents a model for a <see cref="XYAxisBase"/> object.
	/// </summary>
	public class XYAxisBaseModel : ModelBase
	{
		/// <summary>
		/// A <see cref="TypeIdentifier"/> for the <see cref="XYAxisBase"/> type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYAxisBase");

		/// <summary>
		/// The platform runtime type for the model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected XYAxisBaseModel(ModelItem item) : 
				base(item) { }
		
		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "AreLabelsVisible" property.
		/// </summary>
		public static PropertyModel AreLabelsVisibleProperty
			{ get { return new PropertyModel(Type, "AreLabelsVisible", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether or not axis labels are visible.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "AxisType" property.
		/// </summary>
		public static PropertyModel AxisTypeProperty
			{ get { return new PropertyModel(Type, "AxisType", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The type of data on the axis.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "BarGroupSpacing" property.
		/// </summary>
		public static PropertyModel BarGroupSpacingProperty
			{ get { return new PropertyModel(Type, "BarGroupSpacing", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the bar group spacing.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "BarSpacing" property.
		/// </summary>
		public static PropertyModel BarSpacingProperty
			{ get { return new PropertyModel(Type, "BarSpacing", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the amount of spacing applied to either side of the individual bar shapes. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "IsTickMajorVisible" property.
		/// </summary>
		public static PropertyModel IsTickMajorVisibleProperty
			{ get { return new PropertyModel(Type, "IsTickMajorVisible", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether or not major ticks are visible.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "IsTickMinorVisible" property.
		/// </summary>
		public static PropertyModel IsTickMinorVisibleProperty
			{ get { return new PropertyModel(Type, "IsTickMinorVisible", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether or not minor ticks are visible.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelAngle" property.
		/// </summary>
		public static PropertyModel LabelAngleProperty
			{ get { return new PropertyModel(Type, "LabelAngle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The angle at which to draw the axis labels.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelFormat" property.
		/// </summary>
		public static PropertyModel LabelFormatProperty
			{ get { return new PropertyModel(Type, "LabelFormat", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the string format used when presenting a label on an axis tick. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelStyle" property.
		/// </summary>
		public static PropertyModel LabelStyleProperty
			{ get { return new PropertyModel(Type, "LabelStyle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The style to apply to axis labels. TargetType of the System.Windows.Style must be a System.Windows.Controls.TextBlock.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Position" property.
		/// </summary>
		public static PropertyModel PositionProperty
			{ get { return new PropertyModel(Type, "Position", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the axis position.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Ranges" property.
		/// </summary>
		public static PropertyModel RangesProperty
			{ get { return new PropertyModel(Type, "Ranges", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets the collection of ranges displayed by this chart.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "TickMajorStyle" property.
		/// </summary>
		public static PropertyModel TickMajorStyleProperty
			{ get { return new PropertyModel(Type, "TickMajorStyle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The style to apply to major ticks. TargetType of the System.Windows.Style must be a System.Windows.Shapes.Path.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "TickMinorStyle" property.
		/// </summary>
		public static PropertyModel TickMinorStyleProperty
			{ get { return new PropertyModel(Type, "TickMinorStyle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The style to apply to minor ticks. TargetType of the System.Windows.Style must be a System.Windows.Shapes.Path.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Title" property.
		/// </summary>
		public static PropertyModel TitleProperty
			{ get { return new PropertyModel(Type, "Title", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the axis title.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "TitleStyle" property.
		/// </summary>
		public static PropertyModel TitleStyleProperty
			{ get { return new PropertyModel(Type, "TitleStyle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the style to apply to the axis title. TargetType of the System.Windows.Style must be a System.Windows.Controls.ContentPresenter.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "UseDisplayOptimizations" property.
		/// </summary>
		public static PropertyModel UseDisplayOptimizationsProperty
			{ get { return new PropertyModel(Type, "UseDisplayOptimizations", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether data point values are rounded to better appear on display pixels.")); } }

		/// <summary>
		/// Returns the <see cref="XYAxisBaseModel"/> wrapper for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">An item that supports the <see cref="XYAxisBaseModel"/> being requested.</param>
		public static XYAxisBaseModel For(ModelItem item)
		{
			// XYAxisBaseModel derives directly from ModelBase, not from the series models, so its
			// Type, PlatformType and For hide nothing. All fifteen property models use the
			// "XYAxisBase" identifier and the common properties category. Each getter builds a new
			// PropertyModel with new Category and Description attributes on every read, so callers
			// get a distinct object each time. The names, for example "IsTickMajorVisible" or
			// "UseDisplayOptimizations", are strings the compiler never checks. A property renamed
			// or removed on the axis type has to be changed here too. Several descriptions state a
			// required TargetType, such as TextBlock for LabelStyle, Path for TickMajorStyle and
			// TickMinorStyle, and ContentPresenter for TitleStyle. That text only appears in the
			// property grid, and nothing in this class applies it to the value being edited. The
			// lambda lets the generic For helper reach the protected constructor, which ModelBase
			// cannot call on its own.
			return For<XYAxisBaseModel>(item, i => new XYAxisBaseModel(i));
		}
	}
}
