// Stand-in for the shared product library, which this repository lacks: only the members its callers use.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// A decorator that draws a drop shadow behind its child (no rendering in this stand-in).
	/// </summary>
	public class DropShadowChrome : Decorator {
		/// <summary>Identifies the <see cref="BorderThickness"/> dependency property.</summary>
		public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register("BorderThickness", typeof(Thickness), typeof(DropShadowChrome), new PropertyMetadata(new Thickness(5)));

		/// <summary>The Thickness of the drop shadow border.</summary>
		public Thickness BorderThickness {
			get { return (Thickness)this.GetValue(BorderThicknessProperty); }
			set { this.SetValue(BorderThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="Color"/> dependency property.</summary>
		public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Color), typeof(DropShadowChrome), new PropertyMetadata(System.Windows.Media.Color.FromArgb(113, 0, 0, 0)));

		/// <summary>The color of the drop shadow.</summary>
		public Color Color {
			get { return (Color)this.GetValue(ColorProperty); }
			set { this.SetValue(ColorProperty, value); }
		}

		/// <summary>Identifies the <see cref="CornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(DropShadowChrome), new PropertyMetadata(new CornerRadius()));

		/// <summary>The CornerRadius of the drop shadow border.</summary>
		public CornerRadius CornerRadius {
			get { return (CornerRadius)this.GetValue(CornerRadiusProperty); }
			set { this.SetValue(CornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="XOffset"/> dependency property.</summary>
		public static readonly DependencyProperty XOffsetProperty = DependencyProperty.Register("XOffset", typeof(double), typeof(DropShadowChrome), new PropertyMetadata(5.0));

		/// <summary>The horizontal offset of the drop shadow behind its content.</summary>
		public double XOffset {
			get { return (double)this.GetValue(XOffsetProperty); }
			set { this.SetValue(XOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="YOffset"/> dependency property.</summary>
		public static readonly DependencyProperty YOffsetProperty = DependencyProperty.Register("YOffset", typeof(double), typeof(DropShadowChrome), new PropertyMetadata(5.0));

		/// <summary>The vertical offset of the drop shadow behind its content.</summary>
		public double YOffset {
			get { return (double)this.GetValue(YOffsetProperty); }
			set { this.SetValue(YOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="ZOffset"/> dependency property.</summary>
		public static readonly DependencyProperty ZOffsetProperty = DependencyProperty.Register("ZOffset", typeof(double), typeof(DropShadowChrome));

		/// <summary>The z-offset of the drop shadow behind its content.</summary>
		public double ZOffset {
			get { return (double)this.GetValue(ZOffsetProperty); }
			set { this.SetValue(ZOffsetProperty, value); }
		}
	}
}
