// Stand-in for the charts library, which this repository lacks: only the members its callers use; no rendering.
namespace QuaneniaSoftware.Windows.Controls.Charts {
	using System.Collections;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using QuaneniaSoftware.Products.Charts;
	using QuaneniaSoftware.Windows.Controls.Charts.Primitives;

	/// <summary>
	/// Represents a chart that shows XY series against x and y axes.
	/// </summary>
	[ContentProperty("Series")]
	public class XYChart : Control, ILogicalParent {

		private readonly XYSeriesCollection series;
		private readonly DeferrableObservableItemCollection<XYAxisBase> xAxes;
		private readonly DeferrableObservableItemCollection<XYAxisBase> yAxes;

		/// <summary>Initializes a new instance of the <see cref="XYChart"/> class.</summary>
		public XYChart() {
			this.series = new XYSeriesCollection(this);
			this.xAxes = new DeferrableObservableItemCollection<XYAxisBase>(this);
			this.yAxes = new DeferrableObservableItemCollection<XYAxisBase>(this);
		}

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

		/// <summary>Gets the series and axes, the chart's logical children.</summary>
		protected override IEnumerator LogicalChildren {
			get { return this.series.Cast<object>().Concat(this.xAxes).Concat(this.yAxes).GetEnumerator(); }
		}

		void ILogicalParent.AddLogicalChild(object child) { this.AddLogicalChild(child); }

		void ILogicalParent.RemoveLogicalChild(object child) { this.RemoveLogicalChild(child); }
	}

	/// <summary>
	/// Represents a chart that shows pie series.
	/// </summary>
	[ContentProperty("Series")]
	public class PieChart : Control, ILogicalParent {

		private readonly DeferrableObservableItemCollection<PieSeries> series;

		/// <summary>Initializes a new instance of the <see cref="PieChart"/> class.</summary>
		public PieChart() {
			this.series = new DeferrableObservableItemCollection<PieSeries>(this);
		}

		/// <summary>Gets the series.</summary>
		public DeferrableObservableItemCollection<PieSeries> Series {
			get { return this.series; }
		}

		/// <summary>Gets the series, the chart's logical children.</summary>
		protected override IEnumerator LogicalChildren {
			get { return this.series.GetEnumerator(); }
		}

		void ILogicalParent.AddLogicalChild(object child) { this.AddLogicalChild(child); }

		void ILogicalParent.RemoveLogicalChild(object child) { this.RemoveLogicalChild(child); }
	}

	/// <summary>
	/// Represents a pie chart with a hole in its middle.
	/// </summary>
	public class DonutChart : PieChart { }

	/// <summary>Represents the series of an <see cref="XYChart"/>.</summary>
	public class XYSeriesCollection : DeferrableObservableItemCollection<XYSeriesBase> {

		/// <summary>Initializes a new instance with no owner.</summary>
		public XYSeriesCollection() { }

		/// <summary>Initializes a new instance whose series are logical children of <paramref name="owner"/>.</summary>
		public XYSeriesCollection(ILogicalParent owner) : base(owner) { }
	}

	/// <summary>Represents a range of values highlighted on an axis.</summary>
	public class XYRange : DependencyObject { }

	/// <summary>Represents the ranges of an axis.</summary>
	public class XYRangeCollection : DeferrableObservableItemCollection<XYRange> { }
}
