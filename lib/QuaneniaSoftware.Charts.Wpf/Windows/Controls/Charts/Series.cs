// Stand-in for the charts library, which this repository lacks: only the members its callers use; no rendering.
namespace QuaneniaSoftware.Windows.Controls.Charts {
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Charts.Primitives;

	/// <summary>Represents a series drawn as a filled area.</summary>
	public class AreaSeries : LineSeriesBase { }

	/// <summary>Represents a series drawn as bars.</summary>
	public class BarSeries : BarSeriesBase { }

	/// <summary>Represents a series drawn as a line.</summary>
	public class LineSeries : LineSeriesBase { }

	/// <summary>Represents a series drawn as markers only.</summary>
	public class ScatterSeries : XYSeriesBase { }

	/// <summary>
	/// Represents the series of a <see cref="PieChart"/>: each item is a slice.
	/// </summary>
	public class PieSeries : SeriesBase {

		/// <summary>Identifies the <see cref="SliceValuePath"/> dependency property.</summary>
		public static readonly DependencyProperty SliceValuePathProperty = DependencyProperty.Register("SliceValuePath", typeof(string), typeof(PieSeries), new PropertyMetadata(null));

		/// <summary>Identifies the <see cref="SliceTitlePath"/> dependency property.</summary>
		public static readonly DependencyProperty SliceTitlePathProperty = DependencyProperty.Register("SliceTitlePath", typeof(string), typeof(PieSeries), new PropertyMetadata(null));

		/// <summary>Identifies the <see cref="OtherThreshold"/> dependency property.</summary>
		public static readonly DependencyProperty OtherThresholdProperty = DependencyProperty.Register("OtherThreshold", typeof(double), typeof(PieSeries), new PropertyMetadata(0d));

		/// <summary>Identifies the <see cref="SliceStyleSelector"/> dependency property.</summary>
		public static readonly DependencyProperty SliceStyleSelectorProperty = DependencyProperty.Register("SliceStyleSelector", typeof(PieSliceStyleSelector), typeof(PieSeries), new PropertyMetadata(null));

		/// <summary>Gets or sets the share of the total below which slices are gathered into one "Other" slice.</summary>
		public double OtherThreshold {
			get { return (double)this.GetValue(OtherThresholdProperty); }
			set { this.SetValue(OtherThresholdProperty, value); }
		}

		/// <summary>Gets or sets the selector of the slices' styles.</summary>
		public PieSliceStyleSelector SliceStyleSelector {
			get { return (PieSliceStyleSelector)this.GetValue(SliceStyleSelectorProperty); }
			set { this.SetValue(SliceStyleSelectorProperty, value); }
		}

		/// <summary>Gets or sets the path of an item's value.</summary>
		public string SliceValuePath {
			get { return (string)this.GetValue(SliceValuePathProperty); }
			set { this.SetValue(SliceValuePathProperty, value); }
		}

		/// <summary>Gets or sets the path of an item's title.</summary>
		public string SliceTitlePath {
			get { return (string)this.GetValue(SliceTitlePathProperty); }
			set { this.SetValue(SliceTitlePathProperty, value); }
		}
	}
}
