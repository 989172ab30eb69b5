// Stand-in for the micro charts library, which this repository lacks: only the members its callers use; no rendering.
namespace QuaneniaSoftware.Windows.Controls.MicroCharts {
	using System.Collections;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using QuaneniaSoftware.Windows;
	using QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives;

	/// <summary>Represents a micro chart that shows XY series.</summary>
	[ContentProperty("Series")]
	public class MicroXYChart : MicroChartBase, ILogicalParent {

		private readonly LogicalChildrenCollection<MicroXYSeriesBase> series;

		/// <summary>Initializes a new instance of the <see cref="MicroXYChart"/> class.</summary>
		public MicroXYChart() {
			this.series = new LogicalChildrenCollection<MicroXYSeriesBase>(this);
		}

		/// <summary>Gets the series; they are the chart's logical children, so they inherit its data context.</summary>
		public LogicalChildrenCollection<MicroXYSeriesBase> Series {
			get { return this.series; }
		}

		/// <summary>Gets the series.</summary>
		protected override IEnumerator LogicalChildren {
			get { return this.series.GetEnumerator(); }
		}

		void ILogicalParent.AddLogicalChild(object child) { this.AddLogicalChild(child); }

		void ILogicalParent.RemoveLogicalChild(object child) { this.RemoveLogicalChild(child); }
	}

	/// <summary>Represents a micro series drawn as a filled area.</summary>
	public class MicroAreaSeries : MicroLineSeriesBase { }

	/// <summary>Represents a micro series drawn as a line.</summary>
	public class MicroLineSeries : MicroLineSeriesBase { }

	/// <summary>Represents a micro series drawn as bars.</summary>
	public class MicroBarSeries : MicroBarSeriesBase { }

	/// <summary>Represents a micro series drawn as win (up) and loss (down) bars.</summary>
	public class MicroWinLossSeries : MicroBarSeriesBase { }

	/// <summary>Represents a micro series drawn as markers only.</summary>
	public class MicroScatterSeries : MicroXYSeriesBase { }

	/// <summary>Represents a box plot of a set of values.</summary>
	public class MicroBoxPlot : Control { }

	/// <summary>Represents a bullet graph.</summary>
	public class MicroBulletGraph : Control { }

	/// <summary>Represents a candlestick chart.</summary>
	public class MicroCandlestickChart : Control { }

	/// <summary>Represents a cell of a heat map.</summary>
	public class MicroHeatMapPresenter : Control { }

	/// <summary>Represents the marker drawn on a micro chart's data point.</summary>
	public class MicroChartMarker : Control { }

	/// <summary>Represents a chart of segments.</summary>
	public class MicroSegmentChart : ItemsControl { }

	/// <summary>Represents a segment of a <see cref="MicroSegmentChart"/>.</summary>
	public class MicroSegmentChartItem : ContentControl { }

	/// <summary>Represents an arrow that shows the trend of a value.</summary>
	public class MicroTrendIndicator : Control { }
}
