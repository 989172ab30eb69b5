// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Media.Animation {
	using System;
	using System.Windows;

	/// <summary>
	/// Stand-in for the <c>SlideTransition</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class SlideTransition : Transition {

		/// <summary>Identifies the <see cref="BeginTime"/> dependency property.</summary>
		public static readonly DependencyProperty BeginTimeProperty = DependencyProperty.Register("BeginTime", typeof(TimeSpan), typeof(SlideTransition), new PropertyMetadata(TimeSpan.Zero));

		/// <summary>The time at which this transition should begin, relative to the parent's begin time.</summary>
		public TimeSpan BeginTime {
			get { return (TimeSpan)this.GetValue(BeginTimeProperty); }
			set { this.SetValue(BeginTimeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Direction"/> dependency property.</summary>
		public static readonly DependencyProperty DirectionProperty = DependencyProperty.Register("Direction", typeof(TransitionDirection), typeof(SlideTransition), new PropertyMetadata(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.Default));

		/// <summary>A TransitionDirection specifying the direction of the transition.</summary>
		public TransitionDirection Direction {
			get { return (TransitionDirection)this.GetValue(DirectionProperty); }
			set { this.SetValue(DirectionProperty, value); }
		}

		/// <summary>Identifies the <see cref="Duration"/> dependency property.</summary>
		public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(Duration), typeof(SlideTransition), new PropertyMetadata(Duration.Automatic));

		/// <summary>The transition's simple duration: the amount of time this effect takes to complete a single forward iteration.</summary>
		public Duration Duration {
			get { return (Duration)this.GetValue(DurationProperty); }
			set { this.SetValue(DurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsFromContentPushed"/> dependency property.</summary>
		public static readonly DependencyProperty IsFromContentPushedProperty = DependencyProperty.Register("IsFromContentPushed", typeof(bool), typeof(SlideTransition));

		/// <summary>Whether the 'from' content is pushed by the 'to' content.</summary>
		public bool IsFromContentPushed {
			get { return (bool)this.GetValue(IsFromContentPushedProperty); }
			set { this.SetValue(IsFromContentPushedProperty, value); }
		}

		/// <summary>Identifies the <see cref="Mode"/> dependency property.</summary>
		public static readonly DependencyProperty ModeProperty = DependencyProperty.Register("Mode", typeof(TransitionMode), typeof(SlideTransition), new PropertyMetadata(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In));

		/// <summary>A TransitionMode specifying the mode of the transition.</summary>
		public TransitionMode Mode {
			get { return (TransitionMode)this.GetValue(ModeProperty); }
			set { this.SetValue(ModeProperty, value); }
		}
	}
}
