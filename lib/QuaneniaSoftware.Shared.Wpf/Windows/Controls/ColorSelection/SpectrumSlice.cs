// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.ColorSelection {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>SpectrumSlice</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class SpectrumSlice : Control {

		/// <summary>Identifies the <see cref="BaseColorBrush"/> dependency property.</summary>
		public static readonly DependencyProperty BaseColorBrushProperty = DependencyProperty.Register("BaseColorBrush", typeof(Brush), typeof(SpectrumSlice));

		/// <summary>The BaseColorBrush value.</summary>
		public Brush BaseColorBrush {
			get { return (Brush)this.GetValue(BaseColorBrushProperty); }
			set { this.SetValue(BaseColorBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="BaseColor"/> dependency property.</summary>
		public static readonly DependencyProperty BaseColorProperty = DependencyProperty.Register("BaseColor", typeof(Color), typeof(SpectrumSlice), new PropertyMetadata(System.Windows.Media.Colors.White));

		/// <summary>The Color that is used to construct the slice.</summary>
		public Color BaseColor {
			get { return (Color)this.GetValue(BaseColorProperty); }
			set { this.SetValue(BaseColorProperty, value); }
		}

		/// <summary>Identifies the <see cref="MarkedColor"/> dependency property.</summary>
		public static readonly DependencyProperty MarkedColorProperty = DependencyProperty.Register("MarkedColor", typeof(Color), typeof(SpectrumSlice));

		/// <summary>The MarkedColor value.</summary>
		public Color MarkedColor {
			get { return (Color)this.GetValue(MarkedColorProperty); }
			set { this.SetValue(MarkedColorProperty, value); }
		}

		/// <summary>Identifies the <see cref="MarkedColorBrush"/> dependency property.</summary>
		public static readonly DependencyProperty MarkedColorBrushProperty = DependencyProperty.Register("MarkedColorBrush", typeof(Brush), typeof(SpectrumSlice));

		/// <summary>The MarkedColorBrush value.</summary>
		public Brush MarkedColorBrush {
			get { return (Brush)this.GetValue(MarkedColorBrushProperty); }
			set { this.SetValue(MarkedColorBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectedColor"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color), typeof(SpectrumSlice), new PropertyMetadata(System.Windows.Media.Colors.White));

		/// <summary>The Color that is selected in the slice.</summary>
		public Color SelectedColor {
			get { return (Color)this.GetValue(SelectedColorProperty); }
			set { this.SetValue(SelectedColorProperty, value); }
		}
	}
}
