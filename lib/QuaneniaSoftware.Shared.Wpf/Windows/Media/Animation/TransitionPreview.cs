// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Media.Animation {
	using System;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>TransitionPreview</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class TransitionPreview : Control {

		/// <summary>Identifies the <see cref="DefaultDirection"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultDirectionProperty = DependencyProperty.Register("DefaultDirection", typeof(TransitionDirection), typeof(TransitionPreview), new PropertyMetadata(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.ToLeft));

		/// <summary>The default TransitionDirection to use for transitions that use a direction.</summary>
		public TransitionDirection DefaultDirection {
			get { return (TransitionDirection)this.GetValue(DefaultDirectionProperty); }
			set { this.SetValue(DefaultDirectionProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultDuration"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultDurationProperty = DependencyProperty.Register("DefaultDuration", typeof(Duration), typeof(TransitionPreview), new PropertyMetadata(new Duration(TimeSpan.FromMilliseconds(500))));

		/// <summary>The default length of time for which a transition plays, not counting repetitions.</summary>
		public Duration DefaultDuration {
			get { return (Duration)this.GetValue(DefaultDurationProperty); }
			set { this.SetValue(DefaultDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultMode"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultModeProperty = DependencyProperty.Register("DefaultMode", typeof(TransitionMode), typeof(TransitionPreview), new PropertyMetadata(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In));

		/// <summary>The default TransitionMode to use for transitions that use a mode.</summary>
		public TransitionMode DefaultMode {
			get { return (TransitionMode)this.GetValue(DefaultModeProperty); }
			set { this.SetValue(DefaultModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Transition"/> dependency property.</summary>
		public static readonly DependencyProperty TransitionProperty = DependencyProperty.Register("Transition", typeof(Transition), typeof(TransitionPreview));

		/// <summary>A Transition to preview.</summary>
		public Transition Transition {
			get { return (Transition)this.GetValue(TransitionProperty); }
			set { this.SetValue(TransitionProperty, value); }
		}

		/// <summary>Identifies the <see cref="TransitionSelector"/> dependency property.</summary>
		public static readonly DependencyProperty TransitionSelectorProperty = DependencyProperty.Register("TransitionSelector", typeof(object), typeof(TransitionPreview));

		/// <summary>A TransitionSelector to use for selecting a Transition to preview.</summary>
		public object TransitionSelector {
			get { return (object)this.GetValue(TransitionSelectorProperty); }
			set { this.SetValue(TransitionSelectorProperty, value); }
		}
	}
}
