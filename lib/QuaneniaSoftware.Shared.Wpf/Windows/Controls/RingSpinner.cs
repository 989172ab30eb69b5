// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>RingSpinner</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class RingSpinner : Control {

		/// <summary>Identifies the <see cref="IsSpinning"/> dependency property.</summary>
		public static readonly DependencyProperty IsSpinningProperty = DependencyProperty.Register("IsSpinning", typeof(bool), typeof(RingSpinner));

		/// <summary>Gets or sets whether the control is spinning.</summary>
		public bool IsSpinning {
			get { return (bool)this.GetValue(IsSpinningProperty); }
			set { this.SetValue(IsSpinningProperty, value); }
		}

		/// <summary>Identifies the <see cref="LineCap"/> dependency property.</summary>
		public static readonly DependencyProperty LineCapProperty = DependencyProperty.Register("LineCap", typeof(PenLineCap), typeof(RingSpinner));

		/// <summary>Gets or sets the ring line cap.</summary>
		public PenLineCap LineCap {
			get { return (PenLineCap)this.GetValue(LineCapProperty); }
			set { this.SetValue(LineCapProperty, value); }
		}

		/// <summary>Identifies the <see cref="Radius"/> dependency property.</summary>
		public static readonly DependencyProperty RadiusProperty = DependencyProperty.Register("Radius", typeof(double), typeof(RingSpinner), new PropertyMetadata(8.0));

		/// <summary>The ring's outer radius.</summary>
		public double Radius {
			get { return (double)this.GetValue(RadiusProperty); }
			set { this.SetValue(RadiusProperty, value); }
		}
	}
}
