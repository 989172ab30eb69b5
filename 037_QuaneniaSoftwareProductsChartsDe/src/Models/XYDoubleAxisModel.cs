namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	//Class XYDoubleAxisModel

	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	///	<summary>
	///	Contains getter metadata for the <see cref="Charts.XYDoubleAxis"/> class.
	///	</summary>
	public class XYDoubleAxisModel : XYAxisBaseModel
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="XYDoubleAxisModel"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		protected XYDoubleAxisModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item)
		{
		}

		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDoubleAxis.Baseline"/> property.
		///	</summary>
		public static PropertyModel BaselineProperty => new PropertyModel(Type, "Baseline", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The baseline value for the axis.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDoubleAxis.Maximum"/> property.
		///	</summary>
		public static PropertyModel MaximumProperty => new PropertyModel(Type, "Maximum", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The maximum value of the axis.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDoubleAxis.LabelFunc"/> property.
		///	</summary>
		public static PropertyModel LabelFuncProperty => new PropertyModel(Type, "LabelFunc", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the function used to determine axis labels. When set, QuaneniaSoftware.Windows.Controls.Charts.Primitives.XYAxisBase.LabelFormat will be ignored. Normally, the first and second parameters of the function will be the value of the axis point represented by the label. When used on the secondary axis on a Bar Series, the first parameter will represent the starting value of a given slot on the axis, and the second parameter will represent the ending value of a given slot on the axis.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDoubleAxis.Minimum"/> property.
		///	</summary>
		public static PropertyModel MinimumProperty => new PropertyModel(Type, "Minimum", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The minimum value of the axis.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDoubleAxis.SlotInterval"/> property.
		///	</summary>
		public static PropertyModel SlotIntervalProperty => new PropertyModel(Type, "SlotInterval", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The slot interval for data points of the axis when using slotted layout.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDoubleAxis.TickMajorInterval"/> property.
		///	</summary>
		public static PropertyModel TickMajorIntervalProperty => new PropertyModel(Type, "TickMajorInterval", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The interval at which to display major ticks.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYDoubleAxis.TickMinorInterval"/> property.
		///	</summary>
		public static PropertyModel TickMinorIntervalProperty => new PropertyModel(Type, "TickMinorInterval", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The interval at which to display minor ticks.")});


		///	<summary>
		///	Returns the <see cref="XYDoubleAxisModel"/> object encapsulating the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> object.
		///	</summary>
		///	<param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> to be encapsulated.</param>
		///	<returns>The <see cref="XYDoubleAxisModel"/> object encapsulating <paramref name="item"/>.</returns>
		public static XYDoubleAxisModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// Wrappers are created only through this lambda, since the constructor is protected.
			// At registration, every public static PropertyModel declared on this class supplies
			// attributes for the same-named XYDoubleAxis property. Public instance properties
			// declared directly on XYDoubleAxis with no entry here get Browsable(false) and hidden
			// serialization, so removing an entry hides the property. Inherited properties are
			// left to the base types. The getters construct a fresh PropertyModel on each access.
			// PlatformType must be assigned before this model is handed to
			// RegisterAssemblyMetadata, or that call returns without registering anything.
			// TypeAttributes marks the axis as not browsable in the toolbox.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<XYDoubleAxisModel>(
				item, 
				i => new XYDoubleAxisModel(i));
		}


		///	<summary>Returns the platform type represented by the model.</summary>
		public static System.Type PlatformType {get; set;}


		///	<summary>
		///	Returns an array containing class-level design-time attributes for the <see cref="Charts.XYDoubleAxis"/> class.
		///	</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static System.Attribute[] TypeAttributes => new System.Attribute[] {new ToolboxBrowsableAttribute(false)};


		///	<summary>
		///	Gets a <see cref="TypeIdentifier"/> object for the <see cref="Charts.XYDoubleAxis"/> class.
		///	</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYDoubleAxis");

	}
}
