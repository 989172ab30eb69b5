// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.ColorSelection {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>ColorComponentSlider</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class ColorComponentSlider : Slider {

		/// <summary>Identifies the <see cref="ActiveGradientBrush"/> dependency property.</summary>
		public static readonly DependencyProperty ActiveGradientBrushProperty = DependencyProperty.Register("ActiveGradientBrush", typeof(Brush), typeof(ColorComponentSlider));

		/// <summary>The ActiveGradientBrush value.</summary>
		public Brush ActiveGradientBrush {
			get { return (Brush)this.GetValue(ActiveGradientBrushProperty); }
			set { this.SetValue(ActiveGradientBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="Component"/> dependency property.</summary>
		public static readonly DependencyProperty ComponentProperty = DependencyProperty.Register("Component", typeof(ColorComponent), typeof(ColorComponentSlider), new PropertyMetadata(ColorComponent.A));

		/// <summary>The color component that is modified by the slider.</summary>
		public ColorComponent Component {
			get { return (ColorComponent)this.GetValue(ComponentProperty); }
			set { this.SetValue(ComponentProperty, value); }
		}

		/// <summary>Identifies the <see cref="DisabledOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty DisabledOpacityProperty = DependencyProperty.Register("DisabledOpacity", typeof(double), typeof(ColorComponentSlider), new PropertyMetadata(1.0));

		/// <summary>The opacity used when the control is disabled.</summary>
		public double DisabledOpacity {
			get { return (double)this.GetValue(DisabledOpacityProperty); }
			set { this.SetValue(DisabledOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectedColor"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color), typeof(ColorComponentSlider), new PropertyMetadata(System.Windows.Media.Colors.Red));

		/// <summary>The Color that is selected in the slider.</summary>
		public Color SelectedColor {
			get { return (Color)this.GetValue(SelectedColorProperty); }
			set { this.SetValue(SelectedColorProperty, value); }
		}
	}
}
