// Stand-in for the shared animated progress bar, which this repository lacks: only the members its callers use; no animation.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// A progress bar that would animate its value changes.
	/// </summary>
	public class AnimatedProgressBar : ProgressBar {

		/// <summary>
		/// Identifies the <c>Orientation</c> dependency property (the one of <see cref="ProgressBar"/>).
		/// </summary>
		public static new readonly DependencyProperty OrientationProperty = ProgressBar.OrientationProperty.AddOwner(typeof(AnimatedProgressBar));

		/// <summary>Identifies the <see cref="DecreaseDuration"/> dependency property.</summary>
		public static readonly DependencyProperty DecreaseDurationProperty = DependencyProperty.Register("DecreaseDuration", typeof(Duration), typeof(AnimatedProgressBar), new PropertyMetadata(new Duration(System.TimeSpan.FromMilliseconds(500))));

		/// <summary>The Duration of the decrease animation.</summary>
		public Duration DecreaseDuration {
			get { return (Duration)this.GetValue(DecreaseDurationProperty); }
			set { this.SetValue(DecreaseDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="IncreaseDuration"/> dependency property.</summary>
		public static readonly DependencyProperty IncreaseDurationProperty = DependencyProperty.Register("IncreaseDuration", typeof(Duration), typeof(AnimatedProgressBar), new PropertyMetadata(new Duration(System.TimeSpan.FromMilliseconds(500))));

		/// <summary>The Duration of the increase animation.</summary>
		public Duration IncreaseDuration {
			get { return (Duration)this.GetValue(IncreaseDurationProperty); }
			set { this.SetValue(IncreaseDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAnimationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(AnimatedProgressBar), new PropertyMetadata(true));

		/// <summary>Whether the progress bar should animate Value changes.</summary>
		public bool IsAnimationEnabled {
			get { return (bool)this.GetValue(IsAnimationEnabledProperty); }
			set { this.SetValue(IsAnimationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsCompleted"/> dependency property.</summary>
		public static readonly DependencyProperty IsCompletedProperty = DependencyProperty.Register("IsCompleted", typeof(bool), typeof(AnimatedProgressBar));

		/// <summary>The IsCompleted value.</summary>
		public bool IsCompleted {
			get { return (bool)this.GetValue(IsCompletedProperty); }
			set { this.SetValue(IsCompletedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsContinuous"/> dependency property.</summary>
		public static readonly DependencyProperty IsContinuousProperty = DependencyProperty.Register("IsContinuous", typeof(bool), typeof(AnimatedProgressBar), new PropertyMetadata(true));

		/// <summary>Whether the progress bar should render a continuous or segmented indicator.</summary>
		public bool IsContinuous {
			get { return (bool)this.GetValue(IsContinuousProperty); }
			set { this.SetValue(IsContinuousProperty, value); }
		}

		/// <summary>Identifies the <see cref="State"/> dependency property.</summary>
		public static readonly DependencyProperty StateProperty = DependencyProperty.Register("State", typeof(OperationState), typeof(AnimatedProgressBar), new PropertyMetadata(OperationState.Normal));

		/// <summary>The state of the progress bar: normal, paused, or error.</summary>
		public OperationState State {
			get { return (OperationState)this.GetValue(StateProperty); }
			set { this.SetValue(StateProperty, value); }
		}
	}
}
