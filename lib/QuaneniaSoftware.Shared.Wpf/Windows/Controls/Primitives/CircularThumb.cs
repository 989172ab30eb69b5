// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Primitives {
	using System.Windows;
	using System.Windows.Controls.Primitives;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>CircularThumb</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class CircularThumb : Thumb {

		/// <summary>Identifies the <see cref="ArrowAngle"/> dependency property.</summary>
		public static readonly DependencyProperty ArrowAngleProperty = DependencyProperty.Register("ArrowAngle", typeof(double), typeof(CircularThumb), new PropertyMetadata(180.0));

		/// <summary>The arrow angle.</summary>
		public double ArrowAngle {
			get { return (double)this.GetValue(ArrowAngleProperty); }
			set { this.SetValue(ArrowAngleProperty, value); }
		}

		/// <summary>Identifies the <see cref="PressedBackground"/> dependency property.</summary>
		public static readonly DependencyProperty PressedBackgroundProperty = DependencyProperty.Register("PressedBackground", typeof(Brush), typeof(CircularThumb));

		/// <summary>The background Brush to render when the thumb is pressed.</summary>
		public Brush PressedBackground {
			get { return (Brush)this.GetValue(PressedBackgroundProperty); }
			set { this.SetValue(PressedBackgroundProperty, value); }
		}
	}
}
