// Stand-in for the charts library, which this repository lacks: the enumerations its callers name.
namespace QuaneniaSoftware.Windows.Controls.Charts {

	/// <summary>Specifies how the data points of a slot are aggregated into one value.</summary>
	public enum AggregationKind { Average, Sum, Minimum, Maximum, First, Last, Count }

	/// <summary>Specifies the side of the chart an axis is placed on.</summary>
	public enum AxisPosition { Default, Near, Far }

	/// <summary>Specifies the shape of a chart marker.</summary>
	public enum ChartMarkerShapeKind { Ellipse, Rectangle, Diamond, Triangle }

	/// <summary>Specifies which data points show a marker.</summary>
	public enum ChartMarkerVisibility { None, All, Minimum, Maximum, First, Last }

	/// <summary>Specifies which grid lines are shown.</summary>
	public enum GridLineVisibility { None, X, Y, All }

	/// <summary>Specifies which grid stripes are shown.</summary>
	public enum GridStripeVisibility { None, X, Y, All }

	/// <summary>Specifies what is done when data point labels collide.</summary>
	public enum LabelCollisionMode { None, Hide, Move }

	/// <summary>Specifies how data point labels are positioned.</summary>
	public enum LabelPositioningMode { Auto, Inside, Outside }

	/// <summary>Specifies which data points show a label.</summary>
	public enum LabelVisibility { None, All, Minimum, Maximum, First, Last }

	/// <summary>Specifies the horizontal position of the legend.</summary>
	public enum LegendHorizontalPosition { Left, Center, Right }

	/// <summary>Specifies the vertical position of the legend.</summary>
	public enum LegendVerticalPosition { Top, Center, Bottom }

	/// <summary>Specifies which lines are drawn along a series.</summary>
	public enum LineSeriesVisibility { None, Top, Bottom, All }

	/// <summary>Specifies how the points of a line or area series are joined.</summary>
	public enum XYSeriesLineKind { Straight, Step, Curved }

	/// <summary>Specifies how series are stacked.</summary>
	public enum XYSeriesStackKind { None, Normal, Normal100 }
}
