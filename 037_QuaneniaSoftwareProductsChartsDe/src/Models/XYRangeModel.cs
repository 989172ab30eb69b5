namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	//Class XYRangeModel

	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	///	<summary>
	///	Contains getter metadata for the <see cref="Charts.XYRange"/> class.
	///	</summary>
	public class XYRangeModel : ModelBase
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="XYRangeModel"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		protected XYRangeModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item)
		{
		}

		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYRange.Maximum"/> property.
		///	</summary>
		public static PropertyModel MaximumProperty => new PropertyModel(Type, "Maximum", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the maximum value of the range. This is a dependency property.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYRange.Minimum"/> property.
		///	</summary>
		public static PropertyModel MinimumProperty => new PropertyModel(Type, "Minimum", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the minimum value of the range. This is a dependency property.")});


		///	<summary>
		///	Gets a <see cref="PropertyModel"/> object for the <see cref="Charts.XYRange.Orientation"/> property.
		///	</summary>
		public static PropertyModel OrientationProperty => new PropertyModel(Type, "Orientation", new System.Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the orientation of the range. This is a dependency property.")});


		///	<summary>
		///	Returns the <see cref="XYRangeModel"/> object encapsulating the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> object.
		///	</summary>
		///	<param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> to be encapsulated.</param>
		///	<returns>The <see cref="XYRangeModel"/> object encapsulating <paramref name="item"/>.</returns>
		public static XYRangeModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// Instances are built only here, because the constructor is protected. During
			// registration, Maximum, Minimum and Orientation get the category and description
			// given above; any other public instance property XYRange declares itself is hidden
			// from the property grid and from serialization. Properties XYRange inherits are
			// untouched by this model. A null PlatformType when this model reaches
			// RegisterAssemblyMetadata stops all registration. TypeAttributes keeps XYRange out of
			// the toolbox.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<XYRangeModel>(
				item, 
				i => new XYRangeModel(i));
		}


		///	<summary>Returns the platform type represented by the model.</summary>
		public static System.Type PlatformType {get; set;}


		///	<summary>
		///	Returns an array containing class-level design-time attributes for the <see cref="Charts.XYRange"/> class.
		///	</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static System.Attribute[] TypeAttributes => new System.Attribute[] {new ToolboxBrowsableAttribute(false)};


		///	<summary>
		///	Gets a <see cref="TypeIdentifier"/> object for the <see cref="Charts.XYRange"/> class.
		///	</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYRange");

	}
}
