namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>
	/// Represents a model for a <see cref="QuaneniaSoftware.Windows.Controls.Charts.LabelInfo"/> object.
	/// </summary>
	public class LabelInfoModel : ModelBase
	{
		/// <summary>
		/// A <see cref="TypeIdentifier"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Charts.LabelInfo"/> type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "LabelInfo");

		/// <summary>
		/// The platform runtime type for the model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected LabelInfoModel(ModelItem item) : 
				base(item) { }
		
		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Angle" property.
		/// </summary>
		public static PropertyModel AngleProperty
			{ get { return new PropertyModel(Type, "Angle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the angle.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Color" property.
		/// </summary>
		public static PropertyModel ColorProperty
			{ get { return new PropertyModel(Type, "Color", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the color.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "DataPointPosition" property.
		/// </summary>
		public static PropertyModel DataPointPositionProperty
			{ get { return new PropertyModel(Type, "DataPointPosition", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the data point position.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "IsAboveBaseline" property.
		/// </summary>
		public static PropertyModel IsAboveBaselineProperty
			{ get { return new PropertyModel(Type, "IsAboveBaseline", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a value indicating whether this instance is above baseline.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "IsHorizontal" property.
		/// </summary>
		public static PropertyModel IsHorizontalProperty
			{ get { return new PropertyModel(Type, "IsHorizontal", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a value indicating whether this instance is horizontal.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelOrigin" property.
		/// </summary>
		public static PropertyModel LabelOriginProperty
			{ get { return new PropertyModel(Type, "LabelOrigin", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets the label origin.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelOriginX" property.
		/// </summary>
		public static PropertyModel LabelOriginXProperty
			{ get { return new PropertyModel(Type, "LabelOriginX", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the label origin X.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelOriginY" property.
		/// </summary>
		public static PropertyModel LabelOriginYProperty
			{ get { return new PropertyModel(Type, "LabelOriginY", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the label origin Y.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "PositioningMode" property.
		/// </summary>
		public static PropertyModel PositioningModeProperty
			{ get { return new PropertyModel(Type, "PositioningMode", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the positioning mode.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Style" property.
		/// </summary>
		public static PropertyModel StyleProperty
			{ get { return new PropertyModel(Type, "Style", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the label style.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Text" property.
		/// </summary>
		public static PropertyModel TextProperty
			{ get { return new PropertyModel(Type, "Text", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the text.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Visibility" property.
		/// </summary>
		public static PropertyModel VisibilityProperty
			{ get { return new PropertyModel(Type, "Visibility", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the visibility.")); } }

		/// <summary>
		/// Returns the <see cref="LabelInfoModel"/> wrapper for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">An item that supports the <see cref="LabelInfoModel"/> being requested.</param>
		public static LabelInfoModel For(ModelItem item)
		{
			// LabelInfoModel's constructor is protected, so the generic For helper in ModelBase
			// cannot create the wrapper on its own. The lambda is declared inside this class,
			// which lets it reach the constructor, and it hands that construction step to the
			// helper. The property models above are built on every read of their getters. Two
			// reads of AngleProperty therefore give two separate PropertyModel objects, each with
			// its own attribute instances. All twelve models use CommonPropertiesCategoryName, so
			// they share a single category in the property grid. The property names, such as
			// "LabelOriginX" or "DataPointPosition", are plain strings. The compiler does not
			// check them against LabelInfo, so a property renamed on LabelInfo has to be renamed
			// in its string here too. Type is identified by the charts XAML namespace together
			// with the type name "LabelInfo", and both strings have to match how the type is
			// mapped in XAML.
			return For<LabelInfoModel>(item, i => new LabelInfoModel(i));
		}
	}
}
