// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>ReflectionContentControl</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class ReflectionContentControl : ContentControl {

		/// <summary>Identifies the <see cref="ReflectionEndOffset"/> dependency property.</summary>
		public static readonly DependencyProperty ReflectionEndOffsetProperty = DependencyProperty.Register("ReflectionEndOffset", typeof(double), typeof(ReflectionContentControl), new PropertyMetadata(0.9));

		/// <summary>The offset at which the end opacity (least opaque) is located in the reflection.</summary>
		public double ReflectionEndOffset {
			get { return (double)this.GetValue(ReflectionEndOffsetProperty); }
			set { this.SetValue(ReflectionEndOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="ReflectionEndOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty ReflectionEndOpacityProperty = DependencyProperty.Register("ReflectionEndOpacity", typeof(double), typeof(ReflectionContentControl));

		/// <summary>The opacity of the reflection at its starting (least opaque) point.</summary>
		public double ReflectionEndOpacity {
			get { return (double)this.GetValue(ReflectionEndOpacityProperty); }
			set { this.SetValue(ReflectionEndOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="ReflectionHeight"/> dependency property.</summary>
		public static readonly DependencyProperty ReflectionHeightProperty = DependencyProperty.Register("ReflectionHeight", typeof(double), typeof(ReflectionContentControl), new PropertyMetadata(Double.NaN));

		/// <summary>The height of the reflection.</summary>
		public double ReflectionHeight {
			get { return (double)this.GetValue(ReflectionHeightProperty); }
			set { this.SetValue(ReflectionHeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="ReflectionMargin"/> dependency property.</summary>
		public static readonly DependencyProperty ReflectionMarginProperty = DependencyProperty.Register("ReflectionMargin", typeof(double), typeof(ReflectionContentControl));

		/// <summary>The margin distance between the content and the reflection.</summary>
		public double ReflectionMargin {
			get { return (double)this.GetValue(ReflectionMarginProperty); }
			set { this.SetValue(ReflectionMarginProperty, value); }
		}

		/// <summary>Identifies the <see cref="ReflectionSkewAngleX"/> dependency property.</summary>
		public static readonly DependencyProperty ReflectionSkewAngleXProperty = DependencyProperty.Register("ReflectionSkewAngleX", typeof(double), typeof(ReflectionContentControl));

		/// <summary>The skew angle of the reflection in the x-plane.</summary>
		public double ReflectionSkewAngleX {
			get { return (double)this.GetValue(ReflectionSkewAngleXProperty); }
			set { this.SetValue(ReflectionSkewAngleXProperty, value); }
		}

		/// <summary>Identifies the <see cref="ReflectionStartOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty ReflectionStartOpacityProperty = DependencyProperty.Register("ReflectionStartOpacity", typeof(double), typeof(ReflectionContentControl), new PropertyMetadata(0.4));

		/// <summary>The opacity of the reflection at its starting (most opaque) point.</summary>
		public double ReflectionStartOpacity {
			get { return (double)this.GetValue(ReflectionStartOpacityProperty); }
			set { this.SetValue(ReflectionStartOpacityProperty, value); }
		}
	}
}
