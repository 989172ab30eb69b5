// Stand-in for the charts library, which this repository lacks: only the members its callers use; no rendering.
namespace QuaneniaSoftware.Windows.Controls.Charts {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using QuaneniaSoftware.Products.Charts;
	using QuaneniaSoftware.Windows.Controls.Charts.Primitives;

	/// <summary>
	/// Represents a chart that shows XY series against x and y axes.
	/// </summary>
	[ContentProperty("Series")]
	public class XYChart : Control {

		private readonly XYSeriesCollection series = new XYSeriesCollection();
		private readonly DeferrableObservableItemCollection<XYAxisBase> xAxes = new DeferrableObservableItemCollection<XYAxisBase>();
		private readonly DeferrableObservableItemCollection<XYAxisBase> yAxes = new DeferrableObservableItemCollection<XYAxisBase>();

		/// <summary>Identifies the <see cref="SeriesStyleSelector"/> dependency property.</summary>
		public static readonly DependencyProperty SeriesStyleSelectorProperty = DependencyProperty.Register("SeriesStyleSelector", typeof(StyleSelector), typeof(XYChart), new PropertyMetadata(null));

		/// <summary>Gets the series.</summary>
		public XYSeriesCollection Series {
			get { return this.series; }
		}

		/// <summary>Gets or sets the selector of the series' styles.</summary>
		public StyleSelector SeriesStyleSelector {
			get { return (StyleSelector)this.GetValue(SeriesStyleSelectorProperty); }
			set { this.SetValue(SeriesStyleSelectorProperty, value); }
		}

		/// <summary>Gets the x axes.</summary>
		public DeferrableObservableItemCollection<XYAxisBase> XAxes {
			get { return this.xAxes; }
		}

		/// <summary>Gets the y axes.</summary>
		public DeferrableObservableItemCollection<XYAxisBase> YAxes {
			get { return this.yAxes; }
		}

		/// <summary>
		/// Redraws the chart, such as after its style selector was changed in place.
		/// </summary>
		public void Refresh() {
			this.InvalidateVisual();
		}
	}

	/// <summary>
	/// Represents a chart that shows pie series.
	/// </summary>
	[ContentProperty("Series")]
	public class PieChart : Control {

		private readonly DeferrableObservableItemCollection<PieSeries> series = new DeferrableObservableItemCollection<PieSeries>();

		/// <summary>Gets the series.</summary>
		public DeferrableObservableItemCollection<PieSeries> Series {
			get { return this.series; }
		}
	}

	/// <summary>
	/// Represents a pie chart with a hole in its middle.
	/// </summary>
	public class DonutChart : PieChart { }

	/// <summary>Represents the series of an <see cref="XYChart"/>.</summary>
	public class XYSeriesCollection : DeferrableObservableItemCollection<XYSeriesBase> { }

	/// <summary>Represents a range of values highlighted on an axis.</summary>
	public class XYRange : DependencyObject { }

	/// <summary>Represents the ranges of an axis.</summary>
	public class XYRangeCollection : DeferrableObservableItemCollection<XYRange> { }
}
