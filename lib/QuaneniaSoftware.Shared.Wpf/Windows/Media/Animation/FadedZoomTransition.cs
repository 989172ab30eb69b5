// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Media.Animation {
	using System;
	using System.Windows;

	/// <summary>
	/// Stand-in for the <c>FadedZoomTransition</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class FadedZoomTransition : Transition {

		/// <summary>Identifies the <see cref="BeginTime"/> dependency property.</summary>
		public static readonly DependencyProperty BeginTimeProperty = DependencyProperty.Register("BeginTime", typeof(TimeSpan), typeof(FadedZoomTransition), new PropertyMetadata(TimeSpan.Zero));

		/// <summary>The time at which this transition should begin, relative to the parent's begin time.</summary>
		public TimeSpan BeginTime {
			get { return (TimeSpan)this.GetValue(BeginTimeProperty); }
			set { this.SetValue(BeginTimeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Duration"/> dependency property.</summary>
		public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(Duration), typeof(FadedZoomTransition), new PropertyMetadata(Duration.Automatic));

		/// <summary>The transition's simple duration: the amount of time this effect takes to complete a single forward iteration.</summary>
		public Duration Duration {
			get { return (Duration)this.GetValue(DurationProperty); }
			set { this.SetValue(DurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="Mode"/> dependency property.</summary>
		public static readonly DependencyProperty ModeProperty = DependencyProperty.Register("Mode", typeof(TransitionMode), typeof(FadedZoomTransition), new PropertyMetadata(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In));

		/// <summary>A TransitionMode specifying the mode of the transition.</summary>
		public TransitionMode Mode {
			get { return (TransitionMode)this.GetValue(ModeProperty); }
			set { this.SetValue(ModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="ZoomInPercentage"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomInPercentageProperty = DependencyProperty.Register("ZoomInPercentage", typeof(double), typeof(FadedZoomTransition), new PropertyMetadata(0.2));

		/// <summary>The percentage by which to scale inner-zoomed content (content that extends inside of the transition presenter).</summary>
		public double ZoomInPercentage {
			get { return (double)this.GetValue(ZoomInPercentageProperty); }
			set { this.SetValue(ZoomInPercentageProperty, value); }
		}

		/// <summary>Identifies the <see cref="ZoomOutPercentage"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomOutPercentageProperty = DependencyProperty.Register("ZoomOutPercentage", typeof(double), typeof(FadedZoomTransition), new PropertyMetadata(0.2));

		/// <summary>The percentage by which to scale outer-zoomed content (content that extends outside of the transition presenter).</summary>
		public double ZoomOutPercentage {
			get { return (double)this.GetValue(ZoomOutPercentageProperty); }
			set { this.SetValue(ZoomOutPercentageProperty, value); }
		}
	}
}
