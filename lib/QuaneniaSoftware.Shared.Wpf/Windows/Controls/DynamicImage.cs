// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>DynamicImage</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class DynamicImage : Image {

		/// <summary>Identifies the <see cref="BackgroundHint"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundHintProperty = DependencyProperty.Register("BackgroundHint", typeof(Brush), typeof(DynamicImage));

		/// <summary>A Brush that can be specified to indicate the control's background color so that chromatic adaptation can occur when appropriate.</summary>
		public Brush BackgroundHint {
			get { return (Brush)this.GetValue(BackgroundHintProperty); }
			set { this.SetValue(BackgroundHintProperty, value); }
		}

		/// <summary>Identifies the <see cref="DisabledOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty DisabledOpacityProperty = DependencyProperty.Register("DisabledOpacity", typeof(double), typeof(DynamicImage), new PropertyMetadata(1.0));

		/// <summary>The opacity at which to render the image when the control is disabled.</summary>
		public double DisabledOpacity {
			get { return (double)this.GetValue(DisabledOpacityProperty); }
			set { this.SetValue(DisabledOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="Foreground"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(DynamicImage));

		/// <summary>The foreground Brush, whose color is passed along in the image provider request.</summary>
		public Brush Foreground {
			get { return (Brush)this.GetValue(ForegroundProperty); }
			set { this.SetValue(ForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="OriginalSource"/> dependency property.</summary>
		public static readonly DependencyProperty OriginalSourceProperty = DependencyProperty.Register("OriginalSource", typeof(ImageSource), typeof(DynamicImage));

		/// <summary>The original Source image prior to any ImageProvider adaptation.</summary>
		public ImageSource OriginalSource {
			get { return (ImageSource)this.GetValue(OriginalSourceProperty); }
			set { this.SetValue(OriginalSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="UseMonochrome"/> dependency property.</summary>
		public static readonly DependencyProperty UseMonochromeProperty = DependencyProperty.Register("UseMonochrome", typeof(bool), typeof(DynamicImage));

		/// <summary>Whether the ImageSource value in the Source property should be rendered as monochrome.</summary>
		public bool UseMonochrome {
			get { return (bool)this.GetValue(UseMonochromeProperty); }
			set { this.SetValue(UseMonochromeProperty, value); }
		}
	}
}
