// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>Badge</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class Badge : ContentControl {

		/// <summary>Identifies the <see cref="CornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(Badge));

		/// <summary>The corner radius of the element.</summary>
		public CornerRadius CornerRadius {
			get { return (CornerRadius)this.GetValue(CornerRadiusProperty); }
			set { this.SetValue(CornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="DotLength"/> dependency property.</summary>
		public static readonly DependencyProperty DotLengthProperty = DependencyProperty.Register("DotLength", typeof(double), typeof(Badge), new PropertyMetadata(6.0));

		/// <summary>The width and height of the "dot" element when displayed as BadgeKind.Dot.</summary>
		public double DotLength {
			get { return (double)this.GetValue(DotLengthProperty); }
			set { this.SetValue(DotLengthProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsActive"/> dependency property.</summary>
		public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(Badge), new PropertyMetadata(true));

		/// <summary>Indicates if the badge is currently active.</summary>
		public bool IsActive {
			get { return (bool)this.GetValue(IsActiveProperty); }
			set { this.SetValue(IsActiveProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAnimationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(Badge), new PropertyMetadata(true));

		/// <summary>Whether animations are enabled for an element, when supported.</summary>
		public bool IsAnimationEnabled {
			get { return (bool)this.GetValue(IsAnimationEnabledProperty); }
			set { this.SetValue(IsAnimationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsEffectivelyDot"/> dependency property.</summary>
		public static readonly DependencyProperty IsEffectivelyDotProperty = DependencyProperty.Register("IsEffectivelyDot", typeof(bool), typeof(Badge));

		/// <summary>The IsEffectivelyDot value.</summary>
		public bool IsEffectivelyDot {
			get { return (bool)this.GetValue(IsEffectivelyDotProperty); }
			set { this.SetValue(IsEffectivelyDotProperty, value); }
		}

		/// <summary>Identifies the <see cref="Kind"/> dependency property.</summary>
		public static readonly DependencyProperty KindProperty = DependencyProperty.Register("Kind", typeof(BadgeKind), typeof(Badge), new PropertyMetadata(BadgeKind.Default));

		/// <summary>Indicates the kind of badge to be displayed.</summary>
		public BadgeKind Kind {
			get { return (BadgeKind)this.GetValue(KindProperty); }
			set { this.SetValue(KindProperty, value); }
		}
	}
}
