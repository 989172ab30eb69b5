// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge.Primitives {
	using System.Collections.ObjectModel;
	using System.Windows;

	/// <summary>The base class of the tick sets, which give a scale its range of values and hold its ticks, ranges and pointers.</summary>
	public abstract class TickSetBase : GaugeElement {
		/// <summary>Identifies the <see cref="IntervalOrigin"/> dependency property.</summary>
		public static readonly DependencyProperty IntervalOriginProperty = DependencyProperty.Register(nameof(IntervalOrigin), typeof(IntervalOrigin), typeof(TickSetBase), new PropertyMetadata(IntervalOrigin.Start));

		/// <summary>Gets or sets the interval origin.</summary>
		public IntervalOrigin IntervalOrigin {
			get { return (IntervalOrigin)this.GetValue(IntervalOriginProperty); }
			set { this.SetValue(IntervalOriginProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsLogarithmic"/> dependency property.</summary>
		public static readonly DependencyProperty IsLogarithmicProperty = DependencyProperty.Register(nameof(IsLogarithmic), typeof(bool), typeof(TickSetBase), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether this instance uses a logarithmic scale.</summary>
		public bool IsLogarithmic {
			get { return (bool)this.GetValue(IsLogarithmicProperty); }
			set { this.SetValue(IsLogarithmicProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsReversed"/> dependency property.</summary>
		public static readonly DependencyProperty IsReversedProperty = DependencyProperty.Register(nameof(IsReversed), typeof(bool), typeof(TickSetBase), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether this instance is reversed.</summary>
		public bool IsReversed {
			get { return (bool)this.GetValue(IsReversedProperty); }
			set { this.SetValue(IsReversedProperty, value); }
		}

		/// <summary>Identifies the <see cref="LogarithmicBase"/> dependency property.</summary>
		public static readonly DependencyProperty LogarithmicBaseProperty = DependencyProperty.Register(nameof(LogarithmicBase), typeof(double), typeof(TickSetBase), new PropertyMetadata(10.0));

		/// <summary>Gets or sets the base of the logarithm used with logarithmic scales.</summary>
		public double LogarithmicBase {
			get { return (double)this.GetValue(LogarithmicBaseProperty); }
			set { this.SetValue(LogarithmicBaseProperty, value); }
		}

		/// <summary>Identifies the <see cref="MajorInterval"/> dependency property.</summary>
		public static readonly DependencyProperty MajorIntervalProperty = DependencyProperty.Register(nameof(MajorInterval), typeof(double), typeof(TickSetBase), new PropertyMetadata(10.0));

		/// <summary>Gets or sets the major interval.</summary>
		public double MajorInterval {
			get { return (double)this.GetValue(MajorIntervalProperty); }
			set { this.SetValue(MajorIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="MajorIntervalType"/> dependency property.</summary>
		public static readonly DependencyProperty MajorIntervalTypeProperty = DependencyProperty.Register(nameof(MajorIntervalType), typeof(IntervalType), typeof(TickSetBase), new PropertyMetadata(IntervalType.Step));

		/// <summary>Gets or sets the major interval type.</summary>
		public IntervalType MajorIntervalType {
			get { return (IntervalType)this.GetValue(MajorIntervalTypeProperty); }
			set { this.SetValue(MajorIntervalTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Maximum"/> dependency property.</summary>
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(double), typeof(TickSetBase), new PropertyMetadata(100.0));

		/// <summary>Gets or sets the maximum value.</summary>
		public double Maximum {
			get { return (double)this.GetValue(MaximumProperty); }
			set { this.SetValue(MaximumProperty, value); }
		}

		/// <summary>Identifies the <see cref="Minimum"/> dependency property.</summary>
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(double), typeof(TickSetBase), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the minimum value.</summary>
		public double Minimum {
			get { return (double)this.GetValue(MinimumProperty); }
			set { this.SetValue(MinimumProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinorInterval"/> dependency property.</summary>
		public static readonly DependencyProperty MinorIntervalProperty = DependencyProperty.Register(nameof(MinorInterval), typeof(double), typeof(TickSetBase), new PropertyMetadata(2.0));

		/// <summary>Gets or sets the minor interval.</summary>
		public double MinorInterval {
			get { return (double)this.GetValue(MinorIntervalProperty); }
			set { this.SetValue(MinorIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinorIntervalType"/> dependency property.</summary>
		public static readonly DependencyProperty MinorIntervalTypeProperty = DependencyProperty.Register(nameof(MinorIntervalType), typeof(IntervalType), typeof(TickSetBase), new PropertyMetadata(IntervalType.Step));

		/// <summary>Gets or sets the minor interval type.</summary>
		public IntervalType MinorIntervalType {
			get { return (IntervalType)this.GetValue(MinorIntervalTypeProperty); }
			set { this.SetValue(MinorIntervalTypeProperty, value); }
		}

		private readonly ObservableCollection<PointerBase> pointers = new ObservableCollection<PointerBase>();
		private readonly ObservableCollection<RangeBase> ranges = new ObservableCollection<RangeBase>();
		private readonly ObservableCollection<TickBase> ticks = new ObservableCollection<TickBase>();

		/// <summary>Gets the pointer elements within the tick-set.</summary>
		public ObservableCollection<PointerBase> Pointers {
			get { return this.pointers; }
		}

		/// <summary>Gets the range elements within the tick-set.</summary>
		public ObservableCollection<RangeBase> Ranges {
			get { return this.ranges; }
		}

		/// <summary>Gets the tick mark and label elements within the tick-set.</summary>
		public ObservableCollection<TickBase> Ticks {
			get { return this.ticks; }
		}
	}
}
