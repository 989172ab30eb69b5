// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>RadialSlider</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class RadialSlider : Slider {

		/// <summary>Identifies the <see cref="IntermediateValue"/> dependency property.</summary>
		public static readonly DependencyProperty IntermediateValueProperty = DependencyProperty.Register("IntermediateValue", typeof(double), typeof(RadialSlider));

		/// <summary>The IntermediateValue value.</summary>
		public double IntermediateValue {
			get { return (double)this.GetValue(IntermediateValueProperty); }
			set { this.SetValue(IntermediateValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="Radius"/> dependency property.</summary>
		public static readonly DependencyProperty RadiusProperty = DependencyProperty.Register("Radius", typeof(double), typeof(RadialSlider), new PropertyMetadata(100.0));

		/// <summary>The slider's radius.</summary>
		public double Radius {
			get { return (double)this.GetValue(RadiusProperty); }
			set { this.SetValue(RadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="ThumbArrowAngle"/> dependency property.</summary>
		public static readonly DependencyProperty ThumbArrowAngleProperty = DependencyProperty.Register("ThumbArrowAngle", typeof(double), typeof(RadialSlider), new PropertyMetadata(180.0));

		/// <summary>The thumb's arrow angle.</summary>
		public double ThumbArrowAngle {
			get { return (double)this.GetValue(ThumbArrowAngleProperty); }
			set { this.SetValue(ThumbArrowAngleProperty, value); }
		}

		/// <summary>Identifies the <see cref="ThumbBackground"/> dependency property.</summary>
		public static readonly DependencyProperty ThumbBackgroundProperty = DependencyProperty.Register("ThumbBackground", typeof(Brush), typeof(RadialSlider));

		/// <summary>The background Brush to render when the thumb is in a normal state.</summary>
		public Brush ThumbBackground {
			get { return (Brush)this.GetValue(ThumbBackgroundProperty); }
			set { this.SetValue(ThumbBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="ThumbPressedBackground"/> dependency property.</summary>
		public static readonly DependencyProperty ThumbPressedBackgroundProperty = DependencyProperty.Register("ThumbPressedBackground", typeof(Brush), typeof(RadialSlider));

		/// <summary>The background Brush to render when the thumb is pressed.</summary>
		public Brush ThumbPressedBackground {
			get { return (Brush)this.GetValue(ThumbPressedBackgroundProperty); }
			set { this.SetValue(ThumbPressedBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="ThumbStyle"/> dependency property.</summary>
		public static readonly DependencyProperty ThumbStyleProperty = DependencyProperty.Register("ThumbStyle", typeof(Style), typeof(RadialSlider));

		/// <summary>The Style to use for the thumb.</summary>
		public Style ThumbStyle {
			get { return (Style)this.GetValue(ThumbStyleProperty); }
			set { this.SetValue(ThumbStyleProperty, value); }
		}
	}
}
