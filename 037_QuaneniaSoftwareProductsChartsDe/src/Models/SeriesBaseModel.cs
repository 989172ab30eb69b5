namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>
	/// Represents a model for a <see cref="SeriesBase"/> object.
	/// </summary>
	public class SeriesBaseModel : ModelBase
	{
		/// <summary>
		/// A <see cref="TypeIdentifier"/> for the <see cref="SeriesBase"/> type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "SeriesBase");

		/// <summary>
		/// The platform runtime type for the model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected SeriesBaseModel(ModelItem item) : 
				base(item) { }
		
		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Index" property.
		/// </summary>
		public static PropertyModel IndexProperty
			{ get { return new PropertyModel(Type, "Index", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets the index of this series in the associated chart. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "ItemsSource" property.
		/// </summary>
		public static PropertyModel ItemsSourceProperty
			{ get { return new PropertyModel(Type, "ItemsSource", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a collection used to generate the data points of the QuaneniaSoftware.Windows.Controls.Charts.Primitives.SeriesBase. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelAngle" property.
		/// </summary>
		public static PropertyModel LabelAngleProperty
			{ get { return new PropertyModel(Type, "LabelAngle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the label angle.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelFormat" property.
		/// </summary>
		public static PropertyModel LabelFormatProperty
			{ get { return new PropertyModel(Type, "LabelFormat", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the label format.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelStyle" property.
		/// </summary>
		public static PropertyModel LabelStyleProperty
			{ get { return new PropertyModel(Type, "LabelStyle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the label style.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LabelVisibility" property.
		/// </summary>
		public static PropertyModel LabelVisibilityProperty
			{ get { return new PropertyModel(Type, "LabelVisibility", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the label visibility.")); } }

		/// <summary>
		/// Returns the <see cref="SeriesBaseModel"/> wrapper for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">An item that supports the <see cref="SeriesBaseModel"/> being requested.</param>
		public static SeriesBaseModel For(ModelItem item)
		{
			// SeriesBaseModel is the base of XYSeriesBaseModel, which declares its own Type. The
			// six property models here use SeriesBaseModel.Type, the "SeriesBase" identifier,
			// because a static getter reads the Type of its declaring class. This holds even when
			// they are reached through a derived class, as in XYSeriesBaseModel.IndexProperty.
			// PlatformType is a separate static for each class that declares it, so setting it
			// here leaves the derived classes' values unchanged. The lambda exists because the
			// protected constructor is only reachable from inside this class.
			return For<SeriesBaseModel>(item, i => new SeriesBaseModel(i));
		}
	}
}
