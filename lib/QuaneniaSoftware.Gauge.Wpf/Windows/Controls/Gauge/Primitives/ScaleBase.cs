// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge.Primitives {
	using System.Collections.ObjectModel;
	using System.Windows;
	using System.Windows.Media;

	/// <summary>The base class of the scales, which hold the tick sets (and the pointers) of a gauge.</summary>
	public abstract class ScaleBase : GaugeElement {
		/// <summary>Identifies the <see cref="Background"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(ScaleBase), new PropertyMetadata(Brushes.DarkGray));

		/// <summary>Gets or sets the background brush.</summary>
		public Brush Background {
			get { return (Brush)this.GetValue(BackgroundProperty); }
			set { this.SetValue(BackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="BarExtent"/> dependency property.</summary>
		public static readonly DependencyProperty BarExtentProperty = DependencyProperty.Register(nameof(BarExtent), typeof(Unit), typeof(ScaleBase), new PropertyMetadata(Unit.Percentage(90)));

		/// <summary>Gets or sets the extent of the bar.</summary>
		public Unit BarExtent {
			get { return (Unit)this.GetValue(BarExtentProperty); }
			set { this.SetValue(BarExtentProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(ScaleBase), new PropertyMetadata(Brushes.Black));

		/// <summary>Gets or sets the border brush.</summary>
		public Brush BorderBrush {
			get { return (Brush)this.GetValue(BorderBrushProperty); }
			set { this.SetValue(BorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderDashStyle"/> dependency property.</summary>
		public static readonly DependencyProperty BorderDashStyleProperty = DependencyProperty.Register(nameof(BorderDashStyle), typeof(DashStyle), typeof(ScaleBase), new PropertyMetadata(DashStyles.Solid));

		/// <summary>Gets or sets the border dash style.</summary>
		public DashStyle BorderDashStyle {
			get { return (DashStyle)this.GetValue(BorderDashStyleProperty); }
			set { this.SetValue(BorderDashStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderWidth"/> dependency property.</summary>
		public static readonly DependencyProperty BorderWidthProperty = DependencyProperty.Register(nameof(BorderWidth), typeof(double), typeof(ScaleBase), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the border width.</summary>
		public double BorderWidth {
			get { return (double)this.GetValue(BorderWidthProperty); }
			set { this.SetValue(BorderWidthProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsBarVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsBarVisibleProperty = DependencyProperty.Register(nameof(IsBarVisible), typeof(bool), typeof(ScaleBase), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the scale renders an associated bar.</summary>
		public bool IsBarVisible {
			get { return (bool)this.GetValue(IsBarVisibleProperty); }
			set { this.SetValue(IsBarVisibleProperty, value); }
		}

		private readonly ObservableCollection<PointerBase> pointers = new ObservableCollection<PointerBase>();
		private readonly ObservableCollection<TickSetBase> tickSets = new ObservableCollection<TickSetBase>();

		/// <summary>Gets the pointer elements placed directly on the scale.</summary>
		public ObservableCollection<PointerBase> Pointers {
			get { return this.pointers; }
		}

		/// <summary>Gets the tick-set elements within the scale.</summary>
		public ObservableCollection<TickSetBase> TickSets {
			get { return this.tickSets; }
		}
	}
}
