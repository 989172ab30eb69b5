namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {

	using System;
	using System.Diagnostics.CodeAnalysis;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Represents a Design-Time friendly version of its type.
	/// </summary>
	public class MicroChartMarkerModel : ControlModel {
		
		/// <summary>
		/// Initializes a new instance of the object.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		protected MicroChartMarkerModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Gets the property model for the ShapeKind property.
		/// </summary>
		public static PropertyModel ShapeKindProperty {
			get {
				// ShapeKind is the only property model this class declares. Its name string must
				// match the control's property exactly, and each read builds a new instance.
				return new PropertyModel(Type, "ShapeKind",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("A MicroChartMarkerShapeKind, which indicates what kind of shape should be rendered by the marker.")
				);
			}
		}

		/// <summary>
		/// Returns the <see cref="MicroChartMarkerModel"/> for the specified <see cref="ModelItem"/>, caching it for reuse if necessary.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		/// <returns>The <see cref="MicroChartMarkerModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static MicroChartMarkerModel For(ModelItem item) {
			// The constructor is protected, so instances come through here; the lambda only
			// supplies the factory.
			return For(item, i => new MicroChartMarkerModel(i));
		}

		/// <summary>
		/// Gets or sets the platform type.
		/// </summary>
		public static Type PlatformType {
			// Nothing in this class assigns it, so it stays null until set from outside.
			get;
			set;
		}

		/// <summary>
		/// Gets the attributes applied to the type at design-time.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			get {
				// The marker is only hidden from the toolbox; it gets no adorner, context menu or
				// initializer. A new array is built on each read.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// The type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(
			"http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroChartMarker"
		);
	}
}
