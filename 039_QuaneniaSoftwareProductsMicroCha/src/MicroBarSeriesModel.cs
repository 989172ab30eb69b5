namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {

	using System;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Represents a Design-Time friendly version of its type.
	/// </summary>
	public class MicroBarSeriesModel : MicroBarSeriesBaseModel {

		/// <summary>
		/// Initializes a new instance of the object.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		protected MicroBarSeriesModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="MicroBarSeriesModel"/> for the specified <see cref="ModelItem"/>, caching it for reuse if necessary.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		/// <returns>The <see cref="MicroBarSeriesModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static MicroBarSeriesModel For(ModelItem item) {
			// Instances come through here because the constructor is protected; the lambda is only
			// the factory.
			return For(item, i => new MicroBarSeriesModel(i));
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
				// This model declares no property models of its own. It differs from the area
				// series only in its adorner provider, and it is likewise hidden from the toolbox.
				// A new array is returned on each read.
				return new Attribute[] {
					new FeatureAttribute(typeof(MicroBarSeriesAdornerProvider)),
					new FeatureAttribute(typeof(MicroXYSeriesBaseContextMenuProvider)),
					new FeatureAttribute(typeof(MicroXYSeriesBaseDefaultInitializer)),
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// The type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(
			"http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroBarSeries"
		);
	}
}
