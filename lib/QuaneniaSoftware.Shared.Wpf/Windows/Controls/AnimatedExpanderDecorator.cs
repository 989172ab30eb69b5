// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>AnimatedExpanderDecorator</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class AnimatedExpanderDecorator : Decorator {

		/// <summary>Identifies the <see cref="CollapseDuration"/> dependency property.</summary>
		public static readonly DependencyProperty CollapseDurationProperty = DependencyProperty.Register("CollapseDuration", typeof(int), typeof(AnimatedExpanderDecorator), new PropertyMetadata(250));

		/// <summary>The Duration of the collapse animation.</summary>
		public int CollapseDuration {
			get { return (int)this.GetValue(CollapseDurationProperty); }
			set { this.SetValue(CollapseDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="CollapsedVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty CollapsedVisibilityProperty = DependencyProperty.Register("CollapsedVisibility", typeof(Visibility), typeof(AnimatedExpanderDecorator), new PropertyMetadata(Visibility.Hidden));

		/// <summary>The visibility of the decorator when it is not expanded.</summary>
		public Visibility CollapsedVisibility {
			get { return (Visibility)this.GetValue(CollapsedVisibilityProperty); }
			set { this.SetValue(CollapsedVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandDirection"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandDirectionProperty = DependencyProperty.Register("ExpandDirection", typeof(ExpandDirection), typeof(AnimatedExpanderDecorator), new PropertyMetadata(ExpandDirection.Down));

		/// <summary>The ExpandDirection of the expansion.</summary>
		public ExpandDirection ExpandDirection {
			get { return (ExpandDirection)this.GetValue(ExpandDirectionProperty); }
			set { this.SetValue(ExpandDirectionProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandDuration"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandDurationProperty = DependencyProperty.Register("ExpandDuration", typeof(int), typeof(AnimatedExpanderDecorator), new PropertyMetadata(250));

		/// <summary>The Duration of the expand animation.</summary>
		public int ExpandDuration {
			get { return (int)this.GetValue(ExpandDurationProperty); }
			set { this.SetValue(ExpandDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAnimationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(AnimatedExpanderDecorator), new PropertyMetadata(true));

		/// <summary>Whether animations are enabled for an element, when supported.</summary>
		public bool IsAnimationEnabled {
			get { return (bool)this.GetValue(IsAnimationEnabledProperty); }
			set { this.SetValue(IsAnimationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsExpanded"/> dependency property.</summary>
		public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(AnimatedExpanderDecorator));

		/// <summary>Whether the contents of the decorator are expanded.</summary>
		public bool IsExpanded {
			get { return (bool)this.GetValue(IsExpandedProperty); }
			set { this.SetValue(IsExpandedProperty, value); }
		}
	}
}
