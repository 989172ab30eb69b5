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
			new FrameworkPropertyMetadata(Colors.White, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorPropertyValueChanged));

		/// <summary>Identifies the <see cref="SelectedColorChanged"/> routed event.</summary>
		public static readonly RoutedEvent SelectedColorChangedEvent = EventManager.RegisterRoutedEvent("SelectedColorChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Color>), typeof(SpectrumColorPicker));

		/// <summary>Occurs when the selected colour changes.</summary>
		public event RoutedPropertyChangedEventHandler<Color> SelectedColorChanged {
			add { this.AddHandler(SelectedColorChangedEvent, value); }
			remove { this.RemoveHandler(SelectedColorChangedEvent, value); }
		}

		private static void OnSelectedColorPropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			((SpectrumColorPicker)obj).RaiseEvent(new RoutedPropertyChangedEventArgs<Color>((Color)e.OldValue, (Color)e.NewValue, SelectedColorChangedEvent));
		}

		public Color InitialColor {
			get { return (Color)this.GetValue(InitialColorProperty); }
			set { this.SetValue(InitialColorProperty, value); }
		}

		public Color SelectedColor {
			get { return (Color)this.GetValue(SelectedColorProperty); }
			set { this.SetValue(SelectedColorProperty, value); }
		}

		/// <summary>Identifies the <see cref="A"/> dependency property.</summary>
		public static readonly DependencyProperty AProperty = DependencyProperty.Register("A", typeof(byte), typeof(SpectrumColorPicker), new PropertyMetadata((byte)0xFF));

		/// <summary>The ARGB alpha component of the SelectedColor.</summary>
		public byte A {
			get { return (byte)this.GetValue(AProperty); }
			set { this.SetValue(AProperty, value); }
		}

		/// <summary>Identifies the <see cref="B"/> dependency property.</summary>
		public static readonly DependencyProperty BProperty = DependencyProperty.Register("B", typeof(byte), typeof(SpectrumColorPicker), new PropertyMetadata((byte)0xFF));

		/// <summary>The RGB blue component of the SelectedColor.</summary>
		public byte B {
			get { return (byte)this.GetValue(BProperty); }
			set { this.SetValue(BProperty, value); }
		}

		/// <summary>Identifies the <see cref="DisabledOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty DisabledOpacityProperty = DependencyProperty.Register("DisabledOpacity", typeof(double), typeof(SpectrumColorPicker), new PropertyMetadata(1.0));

		/// <summary>The opacity used when the control is disabled.</summary>
		public double DisabledOpacity {
			get { return (double)this.GetValue(DisabledOpacityProperty); }
			set { this.SetValue(DisabledOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="G"/> dependency property.</summary>
		public static readonly DependencyProperty GProperty = DependencyProperty.Register("G", typeof(byte), typeof(SpectrumColorPicker), new PropertyMetadata((byte)0xFF));

		/// <summary>The RGB green component of the SelectedColor.</summary>
		public byte G {
			get { return (byte)this.GetValue(GProperty); }
			set { this.SetValue(GProperty, value); }
		}

		/// <summary>Identifies the <see cref="InitialColorBrush"/> dependency property.</summary>
		public static readonly DependencyProperty InitialColorBrushProperty = DependencyProperty.Register("InitialColorBrush", typeof(Brush), typeof(SpectrumColorPicker));

		/// <summary>The InitialColorBrush value.</summary>
		public Brush InitialColorBrush {
			get { return (Brush)this.GetValue(InitialColorBrushProperty); }
			set { this.SetValue(InitialColorBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsColorSwatchRowVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsColorSwatchRowVisibleProperty = DependencyProperty.Register("IsColorSwatchRowVisible", typeof(bool), typeof(SpectrumColorPicker), new PropertyMetadata(true));

		/// <summary>Whether the color swatch row is visible in the color picker.</summary>
		public bool IsColorSwatchRowVisible {
			get { return (bool)this.GetValue(IsColorSwatchRowVisibleProperty); }
			set { this.SetValue(IsColorSwatchRowVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsInitialColorVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsInitialColorVisibleProperty = DependencyProperty.Register("IsInitialColorVisible", typeof(bool), typeof(SpectrumColorPicker), new PropertyMetadata(true));

		/// <summary>Whether the initial color swatch is visible in the color picker.</summary>
		public bool IsInitialColorVisible {
			get { return (bool)this.GetValue(IsInitialColorVisibleProperty); }
			set { this.SetValue(IsInitialColorVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="R"/> dependency property.</summary>
		public static readonly DependencyProperty RProperty = DependencyProperty.Register("R", typeof(byte), typeof(SpectrumColorPicker), new PropertyMetadata((byte)0xFF));

		/// <summary>The RGB red component of the SelectedColor.</summary>
		public byte R {
			get { return (byte)this.GetValue(RProperty); }
			set { this.SetValue(RProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectedColorBrush"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedColorBrushProperty = DependencyProperty.Register("SelectedColorBrush", typeof(Brush), typeof(SpectrumColorPicker));

		/// <summary>The SelectedColorBrush value.</summary>
		public Brush SelectedColorBrush {
			get { return (Brush)this.GetValue(SelectedColorBrushProperty); }
			set { this.SetValue(SelectedColorBrushProperty, value); }
		}
	}
}
