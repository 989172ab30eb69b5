// Stand-in for the charts library, which this repository lacks: the primitive types its designers name; no rendering.
namespace QuaneniaSoftware.Windows.Controls.Charts.Primitives {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// The base of the axes of an <see cref="XYChart"/>.
	/// </summary>
	public abstract class XYAxisBase : Control {

		/// <summary>Identifies the <see cref="LabelFormat"/> dependency property.</summary>
		public static readonly DependencyProperty LabelFormatProperty = DependencyProperty.Register("LabelFormat", typeof(string), typeof(XYAxisBase), new PropertyMetadata(null));

		/// <summary>Gets or sets the format of the tick labels.</summary>
		public string LabelFormat {
			get { return (string)this.GetValue(LabelFormatProperty); }
			set { this.SetValue(LabelFormatProperty, value); }
		}
	}

	/// <summary>The canvas a chart's series are drawn on.</summary>
	public class ChartCanvas : Canvas { }

	/// <summary>Places the data point labels of a series.</summary>
	public class DataPointLabeler : Control { }

	/// <summary>The base of a series' data points.</summary>
	public abstract class DataPointBase : DependencyObject { }

	/// <summary>The base of the views over a series' data points.</summary>
	public abstract class DataPointCollectionViewBase { }

	/// <summary>Represents an interval of time between the ticks or slots of a date/time axis.</summary>
	public struct DateTimeInterval { }
}
