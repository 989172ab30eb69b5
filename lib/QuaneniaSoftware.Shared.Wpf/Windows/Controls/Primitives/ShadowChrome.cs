// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Primitives {
	using System.Windows;

	/// <summary>
	/// Stand-in for the <c>ShadowChrome</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class ShadowChrome : ChromeBase {

		/// <summary>Identifies the <see cref="Direction"/> dependency property.</summary>
		public static readonly DependencyProperty DirectionProperty = DependencyProperty.Register("Direction", typeof(double), typeof(ShadowChrome), new PropertyMetadata(270.0));

		/// <summary>The direction of the shadow, in degrees.</summary>
		public double Direction {
			get { return (double)this.GetValue(DirectionProperty); }
			set { this.SetValue(DirectionProperty, value); }
		}

		/// <summary>Identifies the <see cref="Elevation"/> dependency property.</summary>
		public static readonly DependencyProperty ElevationProperty = DependencyProperty.Register("Elevation", typeof(int), typeof(ShadowChrome));

		/// <summary>The elevation of the shadow.</summary>
		public int Elevation {
			get { return (int)this.GetValue(ElevationProperty); }
			set { this.SetValue(ElevationProperty, value); }
		}

		/// <summary>Identifies the <see cref="ShadowOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty ShadowOpacityProperty = DependencyProperty.Register("ShadowOpacity", typeof(double), typeof(ShadowChrome), new PropertyMetadata(0.2));

		/// <summary>The opacity of the shadow.</summary>
		public double ShadowOpacity {
			get { return (double)this.GetValue(ShadowOpacityProperty); }
			set { this.SetValue(ShadowOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="ShadowThickness"/> dependency property.</summary>
		public static readonly DependencyProperty ShadowThicknessProperty = DependencyProperty.Register("ShadowThickness", typeof(Thickness), typeof(ShadowChrome));

		/// <summary>The resolved Thickness of the shadow.</summary>
		public Thickness ShadowThickness {
			get { return (Thickness)this.GetValue(ShadowThicknessProperty); }
			set { this.SetValue(ShadowThicknessProperty, value); }
		}
	}
}
