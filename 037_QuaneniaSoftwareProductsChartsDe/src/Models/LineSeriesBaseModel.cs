namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>
	/// Represents a model for a <see cref="LineSeriesBase"/> object.
	/// </summary>
	public class LineSeriesBaseModel : XYSeriesBaseModel
	{
		/// <summary>
		/// A <see cref="TypeIdentifier"/> for the <see cref="LineSeriesBase"/> type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "LineSeriesBase");

		/// <summary>
		/// The platform runtime type for the model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected LineSeriesBaseModel(ModelItem item) : 
				base(item) { }
		
		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LineKind" property.
		/// </summary>
		public static PropertyModel LineKindProperty
			{ get { return new PropertyModel(Type, "LineKind", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a QuaneniaSoftware.Windows.Controls.Charts.XYSeriesLineKind, which indicates what kind of line should be rendered by the series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LineStyle" property.
		/// </summary>
		public static PropertyModel LineStyleProperty
			{ get { return new PropertyModel(Type, "LineStyle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a System.Windows.Style, which is applied to the System.Windows.Shapes.Shape used to render the series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "MarkerVisibility" property.
		/// </summary>
		public static PropertyModel MarkerVisibilityProperty
			{ get { return new PropertyModel(Type, "MarkerVisibility", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a value indicating which markers are rendered along the series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="LineSeriesBaseModel"/> wrapper for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">An item that supports the <see cref="LineSeriesBaseModel"/> being requested.</param>
		public static LineSeriesBaseModel For(ModelItem item)
		{
			// This class declares its own static Type, PlatformType and For, which hide the
			// members of the same name on XYSeriesBaseModel. LineKindProperty, LineStyleProperty
			// and MarkerVisibilityProperty use the "LineSeriesBase" identifier. A static getter
			// always reads the Type of the class that declares it. So inherited members reached
			// through this class, such as LineSeriesBaseModel.XAxisProperty, still use the
			// "XYSeriesBase" identifier. This For returns a LineSeriesBaseModel, and the lambda
			// gives the helper access to the protected constructor.
			return For<LineSeriesBaseModel>(item, i => new LineSeriesBaseModel(i));
		}
	}
}
