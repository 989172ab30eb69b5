namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	//Class XYGroupedAxisModel

	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	///	<summary>
	///	Contains getter metadata for the <see cref="Charts.XYGroupedAxis"/> class.
	///	</summary>
	public class XYGroupedAxisModel : XYAxisBaseModel
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="XYGroupedAxisModel"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		protected XYGroupedAxisModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item)
		{
		}

		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYGroupedAxis.LabelFunc"/> property.
		///	</summary>
		public static PropertyModel LabelFuncProperty => new PropertyModel(Type, "LabelFunc", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The function used to label groups of items. The function takes a single data item from a group and returns a String used to label the group.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYGroupedAxis.GroupingFunc"/> property.
		///	</summary>
		public static PropertyModel GroupingFuncProperty => new PropertyModel(Type, "GroupingFunc", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The function used to group items for a XYGroupedAxis. The function takes two data items and returns a bool indicating whether or not the items are grouped.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYGroupedAxis.SortingFunc"/> property.
		///	</summary>
		public static PropertyModel SortingFuncProperty => new PropertyModel(Type, "SortingFunc", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The function used to sort groups of items. The function takes two data items from separate groups and returns an int comparing the two values. XYGroupedAxis should have SortFunc -- takes two groups and returns an int, like a comparable (\"group\" is first item in group). If the function returns a negative value, then the first instance is sorted before the second. If the function returns zero, then the instances are considered equal and sorted next to each other. If the function returns a positive value, then the first instance is sorted after the second.")});


		///	<summary>
		///	Returns the <see cref="XYGroupedAxisModel"/> object encapsulating the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> object.
		///	</summary>
		///	<param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> to be encapsulated.</param>
		///	<returns>The <see cref="XYGroupedAxisModel"/> object encapsulating <paramref name="item"/>.</returns>
		public static XYGroupedAxisModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// Only this factory can construct the wrapper, because the constructor is protected.
			// Registration applies the three PropertyModel entries above to the same-named
			// properties XYGroupedAxis declares itself. Any other public instance property
			// declared on XYGroupedAxis is hidden from the property grid and from serialization,
			// so adding a platform property needs an entry here to stay visible. A null
			// PlatformType at registration time makes RegisterAssemblyMetadata register nothing.
			// TypeAttributes keeps this axis out of the toolbox.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<XYGroupedAxisModel>(
				item, 
				i => new XYGroupedAxisModel(i));
		}


		///	<summary>Returns the platform type represented by the model.</summary>
		public static System.Type PlatformType {get; set;}


		///	<summary>
		///	Returns an array containing class-level design-time attributes for the <see cref="Charts.XYGroupedAxis"/> class.
		///	</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static System.Attribute[] TypeAttributes => new System.Attribute[] {new ToolboxBrowsableAttribute(false)};


		///	<summary>
		///	Gets a <see cref="TypeIdentifier"/> object for the <see cref="Charts.XYGroupedAxis"/> class.
		///	</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYGroupedAxis");

	}
}
