// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge {
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Gauge.Primitives;

	/// <summary>The scale of a circular gauge: an arc from its start angle over its sweep angle.</summary>
	public class CircularScale : ScaleBase {
		/// <summary>Identifies the <see cref="Radius"/> dependency property.</summary>
		public static readonly DependencyProperty RadiusProperty = DependencyProperty.Register(nameof(Radius), typeof(Unit), typeof(CircularScale), new PropertyMetadata(Unit.Pixel(30)));

		/// <summary>Gets or sets the radius of the scale.</summary>
		public Unit Radius {
			get { return (Unit)this.GetValue(RadiusProperty); }
			set { this.SetValue(RadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartAngle"/> dependency property.</summary>
		public static readonly DependencyProperty StartAngleProperty = DependencyProperty.Register(nameof(StartAngle), typeof(double), typeof(CircularScale), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the start angle of the scale.</summary>
		public double StartAngle {
			get { return (double)this.GetValue(StartAngleProperty); }
			set { this.SetValue(StartAngleProperty, value); }
		}

		/// <summary>Identifies the <see cref="SweepAngle"/> dependency property.</summary>
		public static readonly DependencyProperty SweepAngleProperty = DependencyProperty.Register(nameof(SweepAngle), typeof(double), typeof(CircularScale), new PropertyMetadata(360.0));

		/// <summary>Gets or sets the sweep angle of the scale.</summary>
		public double SweepAngle {
			get { return (double)this.GetValue(SweepAngleProperty); }
			set { this.SetValue(SweepAngleProperty, value); }
		}

		static CircularScale() {
			BarExtentProperty.OverrideMetadata(typeof(CircularScale), new PropertyMetadata(Unit.Pixel(5)));
		}
	}

	/// <summary>The scale of a linear gauge: a bar.</summary>
	public class LinearScale : ScaleBase {
		/// <summary>Identifies the <see cref="BarAscent"/> dependency property.</summary>
		public static readonly DependencyProperty BarAscentProperty = DependencyProperty.Register(nameof(BarAscent), typeof(Unit), typeof(LinearScale), new PropertyMetadata(Unit.Pixel(5)));

		/// <summary>Gets or sets the ascent of the bar.</summary>
		public Unit BarAscent {
			get { return (Unit)this.GetValue(BarAscentProperty); }
			set { this.SetValue(BarAscentProperty, value); }
		}
	}

	/// <summary>The tick set of a circular scale.</summary>
	public class CircularTickSet : TickSetBase {
	}

	/// <summary>The tick set of a linear scale.</summary>
	public class LinearTickSet : TickSetBase {
	}

	/// <summary>A band of values on a circular tick set.</summary>
	public class CircularRange : RangeBase {
		/// <summary>Identifies the <see cref="EndExtent"/> dependency property.</summary>
		public static readonly DependencyProperty EndExtentProperty = DependencyProperty.Register(nameof(EndExtent), typeof(Unit), typeof(CircularRange), new PropertyMetadata(Unit.Pixel(5)));

		/// <summary>Gets or sets the extent of the range at the end value.</summary>
		public Unit EndExtent {
			get { return (Unit)this.GetValue(EndExtentProperty); }
			set { this.SetValue(EndExtentProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartExtent"/> dependency property.</summary>
		public static readonly DependencyProperty StartExtentProperty = DependencyProperty.Register(nameof(StartExtent), typeof(Unit), typeof(CircularRange), new PropertyMetadata(Unit.Pixel(5)));

		/// <summary>Gets or sets the extent of the range at the start value.</summary>
		public Unit StartExtent {
			get { return (Unit)this.GetValue(StartExtentProperty); }
			set { this.SetValue(StartExtentProperty, value); }
		}
	}

	/// <summary>A band of values on a linear tick set.</summary>
	public class LinearRange : RangeBase {
		/// <summary>Identifies the <see cref="EndAscent"/> dependency property.</summary>
		public static readonly DependencyProperty EndAscentProperty = DependencyProperty.Register(nameof(EndAscent), typeof(Unit), typeof(LinearRange), new PropertyMetadata(Unit.Pixel(5)));

		/// <summary>Gets or sets the ascent of the range at the end value.</summary>
		public Unit EndAscent {
			get { return (Unit)this.GetValue(EndAscentProperty); }
			set { this.SetValue(EndAscentProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartAscent"/> dependency property.</summary>
		public static readonly DependencyProperty StartAscentProperty = DependencyProperty.Register(nameof(StartAscent), typeof(Unit), typeof(LinearRange), new PropertyMetadata(Unit.Pixel(5)));

		/// <summary>Gets or sets the ascent of the range at the start value.</summary>
		public Unit StartAscent {
			get { return (Unit)this.GetValue(StartAscentProperty); }
			set { this.SetValue(StartAscentProperty, value); }
		}
	}
}
