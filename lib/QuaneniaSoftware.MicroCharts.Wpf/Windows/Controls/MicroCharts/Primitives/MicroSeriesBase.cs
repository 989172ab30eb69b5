// Stand-in for the micro charts library, which this repository lacks: only the members its callers use; no rendering.
namespace QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives {
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Charts;

	/// <summary>
	/// The base of the micro charts.
	/// </summary>
	public abstract class MicroChartBase : Control { }

	/// <summary>
	/// The base of all micro series: it holds the items of its <see cref="ItemsSource"/>.
	/// </summary>
	public abstract class MicroSeriesBase : Control {

		private readonly ObservableCollection<object> items = new ObservableCollection<object>();

		/// <summary>Identifies the <see cref="ItemsSource"/> dependency property.</summary>
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(MicroSeriesBase), new PropertyMetadata(null, OnItemsSourcePropertyChanged));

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

		private static void OnItemsSourcePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			MicroSeriesBase series = (MicroSeriesBase)obj;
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
	/// The base of the series of a <see cref="MicroXYChart"/>: the paths name the members of an item that give its x and y values.
	/// </summary>
	public abstract class MicroXYSeriesBase : MicroSeriesBase {

		/// <summary>Identifies the <see cref="XPath"/> dependency property.</summary>
		public static readonly DependencyProperty XPathProperty = DependencyProperty.Register("XPath", typeof(string), typeof(MicroXYSeriesBase), new PropertyMetadata(null));

		/// <summary>Identifies the <see cref="YPath"/> dependency property.</summary>
		public static readonly DependencyProperty YPathProperty = DependencyProperty.Register("YPath", typeof(string), typeof(MicroXYSeriesBase), new PropertyMetadata(null));

		/// <summary>Identifies the <see cref="StackKind"/> dependency property.</summary>
		public static readonly DependencyProperty StackKindProperty = DependencyProperty.Register("StackKind", typeof(MicroXYSeriesStackKind), typeof(MicroXYSeriesBase), new PropertyMetadata(MicroXYSeriesStackKind.None));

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
		public MicroXYSeriesStackKind StackKind {
			get { return (MicroXYSeriesStackKind)this.GetValue(StackKindProperty); }
			set { this.SetValue(StackKindProperty, value); }
		}
	}

	/// <summary>
	/// The base of micro line and area series.
	/// </summary>
	public abstract class MicroLineSeriesBase : MicroXYSeriesBase {

		/// <summary>Identifies the <see cref="LineKind"/> dependency property.</summary>
		public static readonly DependencyProperty LineKindProperty = DependencyProperty.Register("LineKind", typeof(MicroXYSeriesLineKind), typeof(MicroLineSeriesBase), new PropertyMetadata(MicroXYSeriesLineKind.Straight));

		/// <summary>Gets or sets how the points are joined.</summary>
		public MicroXYSeriesLineKind LineKind {
			get { return (MicroXYSeriesLineKind)this.GetValue(LineKindProperty); }
			set { this.SetValue(LineKindProperty, value); }
		}
	}

	/// <summary>
	/// The base of micro bar series.
	/// </summary>
	public abstract class MicroBarSeriesBase : MicroXYSeriesBase {

		/// <summary>Identifies the <see cref="BarSpacing"/> dependency property.</summary>
		public static readonly DependencyProperty BarSpacingProperty = DependencyProperty.Register("BarSpacing", typeof(double), typeof(MicroBarSeriesBase), new PropertyMetadata(1d));

		/// <summary>Gets or sets the amount of spacing (in pixels) applied to either side of the individual bar shapes.</summary>
		public double BarSpacing {
			get { return (double)this.GetValue(BarSpacingProperty); }
			set { this.SetValue(BarSpacingProperty, value); }
		}
	}
}
