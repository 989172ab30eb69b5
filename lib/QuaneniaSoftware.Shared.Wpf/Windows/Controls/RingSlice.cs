// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Shapes;

	/// <summary>
	/// Stand-in for the <c>RingSlice</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class RingSlice : Shape {

		/// <summary>Identifies the <see cref="Data"/> dependency property.</summary>
		public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(Geometry), typeof(RingSlice));

		/// <summary>The geometry of the shape.</summary>
		public Geometry Data {
			get { return (Geometry)this.GetValue(DataProperty); }
			set { this.SetValue(DataProperty, value); }
		}

		/// <summary>Identifies the <see cref="EndAngle"/> dependency property.</summary>
		public static readonly DependencyProperty EndAngleProperty = DependencyProperty.Register("EndAngle", typeof(double), typeof(RingSlice), new PropertyMetadata(360.0));

		/// <summary>The end angle.</summary>
		public double EndAngle {
			get { return (double)this.GetValue(EndAngleProperty); }
			set { this.SetValue(EndAngleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsRenderedWhenFullCircle"/> dependency property.</summary>
		public static readonly DependencyProperty IsRenderedWhenFullCircleProperty = DependencyProperty.Register("IsRenderedWhenFullCircle", typeof(bool), typeof(RingSlice), new PropertyMetadata(true));

		/// <summary>Whether the ring slice renders a full circle when the StartAngle and EndAngle are different values, but are normalized to the same value.</summary>
		public bool IsRenderedWhenFullCircle {
			get { return (bool)this.GetValue(IsRenderedWhenFullCircleProperty); }
			set { this.SetValue(IsRenderedWhenFullCircleProperty, value); }
		}

		/// <summary>Identifies the <see cref="Radius"/> dependency property.</summary>
		public static readonly DependencyProperty RadiusProperty = DependencyProperty.Register("Radius", typeof(double), typeof(RingSlice), new PropertyMetadata(40.0));

		/// <summary>The ring's outer radius.</summary>
		public double Radius {
			get { return (double)this.GetValue(RadiusProperty); }
			set { this.SetValue(RadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartAngle"/> dependency property.</summary>
		public static readonly DependencyProperty StartAngleProperty = DependencyProperty.Register("StartAngle", typeof(int), typeof(RingSlice));

		/// <summary>The start angle.</summary>
		public int StartAngle {
			get { return (int)this.GetValue(StartAngleProperty); }
			set { this.SetValue(StartAngleProperty, value); }
		}

		/// <summary>Gets the geometry of the shape; this stand-in draws none.</summary>
		protected override Geometry DefiningGeometry {
			get { return this.Data ?? Geometry.Empty; }
		}
	}
}
