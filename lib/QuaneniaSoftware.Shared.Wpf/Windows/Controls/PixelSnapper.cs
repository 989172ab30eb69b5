// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>PixelSnapper</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class PixelSnapper : Decorator {

		/// <summary>Identifies the <see cref="HorizontalRoundMode"/> dependency property.</summary>
		public static readonly DependencyProperty HorizontalRoundModeProperty = DependencyProperty.Register("HorizontalRoundMode", typeof(RoundMode), typeof(PixelSnapper), new PropertyMetadata(RoundMode.Down));

		/// <summary>A RoundMode indicating how to round the horizontal measurement of the child content.</summary>
		public RoundMode HorizontalRoundMode {
			get { return (RoundMode)this.GetValue(HorizontalRoundModeProperty); }
			set { this.SetValue(HorizontalRoundModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="VerticalRoundMode"/> dependency property.</summary>
		public static readonly DependencyProperty VerticalRoundModeProperty = DependencyProperty.Register("VerticalRoundMode", typeof(RoundMode), typeof(PixelSnapper), new PropertyMetadata(RoundMode.Down));

		/// <summary>A RoundMode indicating how to round the vertical measurement of the child content.</summary>
		public RoundMode VerticalRoundMode {
			get { return (RoundMode)this.GetValue(VerticalRoundModeProperty); }
			set { this.SetValue(VerticalRoundModeProperty, value); }
		}
	}
}
