namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	//Class XYDecimalAxisModel

	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	///	<summary>
	///	Contains getter metadata for the <see cref="Charts.XYDecimalAxis"/> class.
	///	</summary>
	public class XYDecimalAxisModel : XYAxisBaseModel
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="XYDecimalAxisModel"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		protected XYDecimalAxisModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item)
		{
		}

		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDecimalAxis.Baseline"/> property.
		///	</summary>
		public static PropertyModel BaselineProperty => new PropertyModel(Type, "Baseline", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The baseline value for the axis.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDecimalAxis.LabelFunc"/> property.
		///	</summary>
		public static PropertyModel LabelFuncProperty => new PropertyModel(Type, "LabelFunc", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the function used to determine axis labels. When set, QuaneniaSoftware.Windows.Controls.Charts.Primitives.XYAxisBase.LabelFormat will be ignored. Normally, the first and second parameters of the function will be the value of the axis point represented by the label. When used on the secondary axis on a Bar Series, the first parameter will represent the starting value of a given slot on the axis, and the second parameter will represent the ending value of a given slot on the axis.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDecimalAxis.Maximum"/> property.
		///	</summary>
		public static PropertyModel MaximumProperty => new PropertyModel(Type, "Maximum", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The maximum value of the axis.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDecimalAxis.Minimum"/> property.
		///	</summary>
		public static PropertyModel MinimumProperty => new PropertyModel(Type, "Minimum", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The minimum value of the axis.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDecimalAxis.SlotInterval"/> property.
		///	</summary>
		public static PropertyModel SlotIntervalProperty => new PropertyModel(Type, "SlotInterval", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The slot interval for data points of the axis when using slotted layout.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDecimalAxis.TickMajorInterval"/> property.
		///	</summary>
		public static PropertyModel TickMajorIntervalProperty => new PropertyModel(Type, "TickMajorInterval", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The interval at which to display major ticks.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDecimalAxis.TickMinorInterval"/> property.
		///	</summary>
		public static PropertyModel TickMinorIntervalProperty => new PropertyModel(Type, "TickMinorInterval", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The interval at which to display minor ticks.")});


		///	<summary>
		///	Returns the <see cref="XYDecimalAxisModel"/> object encapsulating the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> object.
		///	</summary>
		///	<param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> to be encapsulated.</param>
		///	<returns>The <see cref="XYDecimalAxisModel"/> object encapsulating <paramref name="item"/>.</returns>
		public static XYDecimalAxisModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The constructor is protected, so wrappers for this model come only from this factory
			// lambda. Registration reads the class by reflection. Each public static PropertyModel
			// declared here has its category and description applied to the matching XYDecimalAxis
			// property. Any public instance property that XYDecimalAxis declares itself but that
			// has no entry here is hidden from the property grid and from serialization, so
			// deleting an entry hides that property rather than leaving it undescribed. Properties
			// XYDecimalAxis inherits are not affected by this model. Each getter builds a new
			// PropertyModel on every read. If this model is passed to RegisterAssemblyMetadata
			// while PlatformType is still null, that call registers nothing for any type.
			// TypeAttributes keeps the axis out of the toolbox.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<XYDecimalAxisModel>(
				item, 
				i => new XYDecimalAxisModel(i));
		}


		///	<summary>Returns the platform type represented by the model.</summary>
		public static System.Type PlatformType {get; set;}


		///	<summary>
		///	Returns an array containing class-level design-time attributes for the <see cref="Charts.XYDecimalAxis"/> class.
		///	</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static System.Attribute[] TypeAttributes => new System.Attribute[] {new ToolboxBrowsableAttribute(false)};


		///	<summary>
		///	Gets a <see cref="TypeIdentifier"/> object for the <see cref="Charts.XYDecimalAxis"/> class.
		///	</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYDecimalAxis");

	}
}
