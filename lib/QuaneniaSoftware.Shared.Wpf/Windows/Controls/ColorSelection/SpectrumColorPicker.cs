// Stand-in for the shared colour-picker control, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.ColorSelection {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// A colour picker that keeps a selected colour and an initial colour.
	/// </summary>
	public class SpectrumColorPicker : Control {

		public static readonly DependencyProperty InitialColorProperty = DependencyProperty.Register("InitialColor", typeof(Color), typeof(SpectrumColorPicker),
			new FrameworkPropertyMetadata(Colors.White));

		public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color), typeof(SpectrumColorPicker),
			new FrameworkPropertyMetadata(Colors.White, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public Color InitialColor {
			get { return (Color)this.GetValue(InitialColorProperty); }
			set { this.SetValue(InitialColorProperty, value); }
		}

		public Color SelectedColor {
			get { return (Color)this.GetValue(SelectedColorProperty); }
			set { this.SetValue(SelectedColorProperty, value); }
		}
	}
}
