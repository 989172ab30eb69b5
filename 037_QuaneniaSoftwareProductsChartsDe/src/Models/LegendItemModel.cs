namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>
	/// Represents a model for a <see cref="QuaneniaSoftware.Windows.Controls.Charts.LegendItem"/> object.
	/// </summary>
	public class LegendItemModel : ModelBase
	{
		/// <summary>
		/// A <see cref="TypeIdentifier"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Charts.LegendItem"/> type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "LegendItem");

		/// <summary>
		/// The platform runtime type for the model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected LegendItemModel(ModelItem item) : 
				base(item) { }
		
		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "MarkerStyle" property.
		/// </summary>
		public static PropertyModel MarkerStyleProperty
			{ get { return new PropertyModel(Type, "MarkerStyle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets the System.Windows.Style applied to the QuaneniaSoftware.Windows.Controls.Charts.ChartMarker used to present the legend item.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Text" property.
		/// </summary>
		public static PropertyModel TextProperty
			{ get { return new PropertyModel(Type, "Text", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets a description of the legend item.")); } }

		/// <summary>
		/// Returns the <see cref="LegendItemModel"/> wrapper for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">An item that supports the <see cref="LegendItemModel"/> being requested.</param>
		public static LegendItemModel For(ModelItem item)
		{
			// The lambda lets the protected LegendItemModel constructor be used by the generic For
			// helper in ModelBase, which cannot call that constructor on its own.
			// MarkerStyleProperty and TextProperty are built fresh on each read. Their names are
			// unchecked strings that have to match the LegendItem property names exactly.
			return For<LegendItemModel>(item, i => new LegendItemModel(i));
		}
	}
}
