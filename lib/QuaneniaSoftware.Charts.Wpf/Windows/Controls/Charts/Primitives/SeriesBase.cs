// Stand-in for the charts library, which this repository lacks: only the members its callers use; no rendering.
namespace QuaneniaSoftware.Windows.Controls.Charts.Primitives {
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// The base of all series: it holds the items of its <see cref="ItemsSource"/>.
	/// </summary>
	public abstract class SeriesBase : Control {

		private readonly ObservableCollection<object> items = new ObservableCollection<object>();

		/// <summary>Identifies the <see cref="ItemsSource"/> dependency property.</summary>
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(SeriesBase), new PropertyMetadata(null, OnItemsSourcePropertyChanged));

		/// <summary>Identifies the <see cref="LabelFormat"/> dependency property.</summary>
		public static readonly DependencyProperty LabelFormatProperty = DependencyProperty.Register("LabelFormat", typeof(string), typeof(SeriesBase), new PropertyMetadata(null));

		/// <summary>Identifies the <see cref="LabelAngle"/> dependency property.</summary>
		public static readonly DependencyProperty LabelAngleProperty = DependencyProperty.Register("LabelAngle", typeof(double), typeof(SeriesBase), new PropertyMetadata(0d));

		/// <summary>Identifies the <see cref="LabelVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty LabelVisibilityProperty = DependencyProperty.Register("LabelVisibility", typeof(LabelVisibility), typeof(SeriesBase), new PropertyMetadata(LabelVisibility.None));

		/// <summary>
		/// Gets or sets the collection the series' data points come from; XAML may give the values as text ("1;5;2;8").
		/// </summary>
		[TypeConverter(typeof(SeriesItemsSourceConverter))]
		public IEnumerable ItemsSource {
			get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
			set { this.SetValue(ItemsSourceProperty, value); }
		}

		/// <summary>Gets the items the series currently holds, in the order of <see cref="ItemsSource"/>.</summary>
		public IList Items {
			get { return this.items; }
		}

		/// <summary>Gets or sets the angle of the data point labels, in degrees.</summary>
		public double LabelAngle {
			get { return (double)this.GetValue(LabelAngleProperty); }
			set { this.SetValue(LabelAngleProperty, value); }
		}

		/// <summary>Gets or sets the format of the data point labels.</summary>
		public string LabelFormat {
			get { return (string)this.GetValue(LabelFormatProperty); }
			set { this.SetValue(LabelFormatProperty, value); }
		}

		/// <summary>Gets or sets which data points show a label.</summary>
		public LabelVisibility LabelVisibility {
			get { return (LabelVisibility)this.GetValue(LabelVisibilityProperty); }
			set { this.SetValue(LabelVisibilityProperty, value); }
		}

		private static void OnItemsSourcePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			SeriesBase series = (SeriesBase)obj;
			INotifyCollectionChanged oldSource = e.OldValue as INotifyCollectionChanged;
			if (oldSource != null)
				oldSource.CollectionChanged -= series.OnItemsSourceCollectionChanged;
			INotifyCollectionChanged newSource = e.NewValue as INotifyCollectionChanged;
			if (newSource != null)
				newSource.CollectionChanged += series.OnItemsSourceCollectionChanged;
			series.ReloadItems();
		}

		private void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.ReloadItems();
		}

		private void ReloadItems() {
			this.items.Clear();
			if (this.ItemsSource != null) {
				foreach (object item in this.ItemsSource)
					this.items.Add(item);
			}
		}
	}

	/// <summary>
	/// The base of the series of an <see cref="XYChart"/>: the paths name the members of an item that give its x and y values.
	/// </summary>
	public abstract class XYSeriesBase : SeriesBase {

		/// <summary>Identifies the <see cref="XPath"/> dependency property.</summary>
		public static readonly DependencyProperty XPathProperty = DependencyProperty.Register("XPath", typeof(string), typeof(XYSeriesBase), new PropertyMetadata(null));

		/// <summary>Identifies the <see cref="YPath"/> dependency property.</summary>
		public static readonly DependencyProperty YPathProperty = DependencyProperty.Register("YPath", typeof(string), typeof(XYSeriesBase), new PropertyMetadata(null));

		/// <summary>Identifies the <see cref="StackKind"/> dependency property.</summary>
		public static readonly DependencyProperty StackKindProperty = DependencyProperty.Register("StackKind", typeof(XYSeriesStackKind), typeof(XYSeriesBase), new PropertyMetadata(XYSeriesStackKind.None));

		/// <summary>Identifies the <see cref="AggregationFactor"/> dependency property.</summary>
		public static readonly DependencyProperty AggregationFactorProperty = DependencyProperty.Register("AggregationFactor", typeof(double), typeof(XYSeriesBase), new PropertyMetadata(1d));

		/// <summary>Identifies the <see cref="IsAggregationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAggregationEnabledProperty = DependencyProperty.Register("IsAggregationEnabled", typeof(bool), typeof(XYSeriesBase), new PropertyMetadata(false));

		/// <summary>Identifies the <see cref="SecondaryAggregationKind"/> dependency property.</summary>
		public static readonly DependencyProperty SecondaryAggregationKindProperty = DependencyProperty.Register("SecondaryAggregationKind", typeof(AggregationKind), typeof(XYSeriesBase), new PropertyMetadata(AggregationKind.Average));

		/// <summary>Gets or sets the path of an item's x value.</summary>
		public string XPath {
			get { return (string)this.GetValue(XPathProperty); }
			set { this.SetValue(XPathProperty, value); }
		}

		/// <summary>Gets or sets the path of an item's y value.</summary>
		public string YPath {
			get { return (string)this.GetValue(YPathProperty); }
			set { this.SetValue(YPathProperty, value); }
		}

		/// <summary>Gets or sets how the series is stacked with the others.</summary>
		public XYSeriesStackKind StackKind {
			get { return (XYSeriesStackKind)this.GetValue(StackKindProperty); }
			set { this.SetValue(StackKindProperty, value); }
		}

		/// <summary>Gets or sets a factor between 0 and 1 that indicates the number of data points generated based on the size of the chart.</summary>
		public double AggregationFactor {
			get { return (double)this.GetValue(AggregationFactorProperty); }
			set { this.SetValue(AggregationFactorProperty, value); }
		}

		/// <summary>Gets or sets whether the data points are an aggregation of the source data.</summary>
		public bool IsAggregationEnabled {
			get { return (bool)this.GetValue(IsAggregationEnabledProperty); }
			set { this.SetValue(IsAggregationEnabledProperty, value); }
		}

		/// <summary>Gets or sets which kind of aggregation is performed along the secondary axis.</summary>
		public AggregationKind SecondaryAggregationKind {
			get { return (AggregationKind)this.GetValue(SecondaryAggregationKindProperty); }
			set { this.SetValue(SecondaryAggregationKindProperty, value); }
		}
	}

	/// <summary>
	/// The base of line and area series.
	/// </summary>
	public abstract class LineSeriesBase : XYSeriesBase {

		/// <summary>Identifies the <see cref="LineKind"/> dependency property.</summary>
		public static readonly DependencyProperty LineKindProperty = DependencyProperty.Register("LineKind", typeof(XYSeriesLineKind), typeof(LineSeriesBase), new PropertyMetadata(XYSeriesLineKind.Straight));

		/// <summary>Gets or sets how the points are joined.</summary>
		public XYSeriesLineKind LineKind {
			get { return (XYSeriesLineKind)this.GetValue(LineKindProperty); }
			set { this.SetValue(LineKindProperty, value); }
		}
	}

	/// <summary>
	/// The base of bar series.
	/// </summary>
	public abstract class BarSeriesBase : XYSeriesBase { }
}
