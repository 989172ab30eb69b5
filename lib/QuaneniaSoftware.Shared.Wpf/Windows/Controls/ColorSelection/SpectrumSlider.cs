// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.ColorSelection {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>SpectrumSlider</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class SpectrumSlider : Slider {

		/// <summary>Identifies the <see cref="SelectedColor"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color), typeof(SpectrumSlider), new PropertyMetadata(System.Windows.Media.Colors.Red));

		/// <summary>The Color that is selected in the slider.</summary>
		public Color SelectedColor {
			get { return (Color)this.GetValue(SelectedColorProperty); }
			set { this.SetValue(SelectedColorProperty, value); }
		}
	}
}
