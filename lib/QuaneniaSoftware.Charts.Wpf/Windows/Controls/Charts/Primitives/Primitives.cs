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

		/// <summary>Identifies the <see cref="AreLabelsVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreLabelsVisibleProperty = DependencyProperty.Register("AreLabelsVisible", typeof(bool), typeof(XYAxisBase), new PropertyMetadata(true));

		/// <summary>Identifies the <see cref="AreMajorTicksVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreMajorTicksVisibleProperty = DependencyProperty.Register("AreMajorTicksVisible", typeof(bool), typeof(XYAxisBase), new PropertyMetadata(true));

		/// <summary>Identifies the <see cref="AreMinorTicksVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreMinorTicksVisibleProperty = DependencyProperty.Register("AreMinorTicksVisible", typeof(bool), typeof(XYAxisBase), new PropertyMetadata(false));

		/// <summary>Identifies the <see cref="BarGroupSpacing"/> dependency property.</summary>
		public static readonly DependencyProperty BarGroupSpacingProperty = DependencyProperty.Register("BarGroupSpacing", typeof(Unit), typeof(XYAxisBase), new PropertyMetadata(Unit.Empty));

		/// <summary>Identifies the <see cref="BarSpacing"/> dependency property.</summary>
		public static readonly DependencyProperty BarSpacingProperty = DependencyProperty.Register("BarSpacing", typeof(Unit), typeof(XYAxisBase), new PropertyMetadata(Unit.Empty));

		/// <summary>Gets or sets whether the axis labels are visible.</summary>
		public bool AreLabelsVisible {
			get { return (bool)this.GetValue(AreLabelsVisibleProperty); }
			set { this.SetValue(AreLabelsVisibleProperty, value); }
		}

		/// <summary>Gets or sets whether the major ticks are visible.</summary>
		public bool AreMajorTicksVisible {
			get { return (bool)this.GetValue(AreMajorTicksVisibleProperty); }
			set { this.SetValue(AreMajorTicksVisibleProperty, value); }
		}

		/// <summary>Gets or sets whether the minor ticks are visible.</summary>
		public bool AreMinorTicksVisible {
			get { return (bool)this.GetValue(AreMinorTicksVisibleProperty); }
			set { this.SetValue(AreMinorTicksVisibleProperty, value); }
		}

		/// <summary>Gets or sets the spacing between the groups of bars along the axis.</summary>
		public Unit BarGroupSpacing {
			get { return (Unit)this.GetValue(BarGroupSpacingProperty); }
			set { this.SetValue(BarGroupSpacingProperty, value); }
		}

		/// <summary>Gets or sets the amount of spacing applied to either side of the individual bar shapes.</summary>
		public Unit BarSpacing {
			get { return (Unit)this.GetValue(BarSpacingProperty); }
			set { this.SetValue(BarSpacingProperty, value); }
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
