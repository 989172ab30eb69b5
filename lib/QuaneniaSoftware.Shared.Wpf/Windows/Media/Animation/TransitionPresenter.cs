// Stand-in for the shared transition library, which this repository lacks: only the members its callers use; no animation engine.
namespace QuaneniaSoftware.Windows.Media.Animation {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Describes an animated change from one content to another.
	/// </summary>
	public abstract class Transition : DependencyObject {

		/// <summary>Identifies the <see cref="ClipToBounds"/> dependency property.</summary>
		public static readonly DependencyProperty ClipToBoundsProperty = DependencyProperty.Register("ClipToBounds", typeof(bool), typeof(Transition));

		/// <summary>Whether the transition should clip the content elements to the container bounds.</summary>
		public bool ClipToBounds {
			get { return (bool)this.GetValue(ClipToBoundsProperty); }
			set { this.SetValue(ClipToBoundsProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsToContentTopMost"/> dependency property.</summary>
		public static readonly DependencyProperty IsToContentTopMostProperty = DependencyProperty.Register("IsToContentTopMost", typeof(bool), typeof(Transition), new PropertyMetadata(true));

		/// <summary>Whether the 'to' content is topmost.</summary>
		public bool IsToContentTopMost {
			get { return (bool)this.GetValue(IsToContentTopMostProperty); }
			set { this.SetValue(IsToContentTopMostProperty, value); }
		}
	}

	/// <summary>
	/// Chooses the transition for a content change.
	/// </summary>
	public delegate Transition SelectTransitionCallback(TransitionPresenter presenter, object oldContent, object newContent);

	/// <summary>
	/// Chooses the transition for a content change.
	/// </summary>
	public abstract class TransitionSelector {
		public abstract Transition SelectTransition(TransitionPresenter presenter, object oldContent, object newContent);
	}

	/// <summary>
	/// A transition selector that calls a delegate.
	/// </summary>
	public class DelegateTransitionSelector : TransitionSelector {

		public SelectTransitionCallback Callback { get; set; }

		public override Transition SelectTransition(TransitionPresenter presenter, object oldContent, object newContent) {
			return (this.Callback != null ? this.Callback(presenter, oldContent, newContent) : null);
		}
	}

	/// <summary>
	/// Presents content and would animate changes of it; this stand-in switches content at once.
	/// </summary>
	public class TransitionPresenter : ContentControl {

		/// <summary>
		/// Identifies the inherited attached property that suspends transitions in an element tree.
		/// </summary>
		public static readonly DependencyProperty IsTransitioningSuspendedProperty = DependencyProperty.RegisterAttached("IsTransitioningSuspended", typeof(bool), typeof(TransitionPresenter),
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

		public static readonly DependencyProperty TransitionSelectorProperty = DependencyProperty.Register("TransitionSelector", typeof(TransitionSelector), typeof(TransitionPresenter), new FrameworkPropertyMetadata(null));

		public static bool GetIsTransitioningSuspended(DependencyObject obj) { return (bool)obj.GetValue(IsTransitioningSuspendedProperty); }
		public static void SetIsTransitioningSuspended(DependencyObject obj, bool value) { obj.SetValue(IsTransitioningSuspendedProperty, value); }

		public TransitionSelector TransitionSelector {
			get { return (TransitionSelector)this.GetValue(TransitionSelectorProperty); }
			set { this.SetValue(TransitionSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultDirection"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultDirectionProperty = DependencyProperty.Register("DefaultDirection", typeof(TransitionDirection), typeof(TransitionPresenter), new PropertyMetadata(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.ToLeft));

		/// <summary>The default TransitionDirection to use for transitions that use a direction.</summary>
		public TransitionDirection DefaultDirection {
			get { return (TransitionDirection)this.GetValue(DefaultDirectionProperty); }
			set { this.SetValue(DefaultDirectionProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultDuration"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultDurationProperty = DependencyProperty.Register("DefaultDuration", typeof(Duration), typeof(TransitionPresenter), new PropertyMetadata(new Duration(System.TimeSpan.FromMilliseconds(500))));

		/// <summary>The default length of time for which a transition plays, not counting repetitions.</summary>
		public Duration DefaultDuration {
			get { return (Duration)this.GetValue(DefaultDurationProperty); }
			set { this.SetValue(DefaultDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultMode"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultModeProperty = DependencyProperty.Register("DefaultMode", typeof(TransitionMode), typeof(TransitionPresenter), new PropertyMetadata(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In));

		/// <summary>The default TransitionMode to use for transitions that use a mode.</summary>
		public TransitionMode DefaultMode {
			get { return (TransitionMode)this.GetValue(DefaultModeProperty); }
			set { this.SetValue(DefaultModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsFirstContentTransitionEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsFirstContentTransitionEnabledProperty = DependencyProperty.Register("IsFirstContentTransitionEnabled", typeof(bool), typeof(TransitionPresenter), new PropertyMetadata(true));

		/// <summary>Whether a transition should occur when the first Content is set.</summary>
		public bool IsFirstContentTransitionEnabled {
			get { return (bool)this.GetValue(IsFirstContentTransitionEnabledProperty); }
			set { this.SetValue(IsFirstContentTransitionEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsPostTransitionFocusEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsPostTransitionFocusEnabledProperty = DependencyProperty.Register("IsPostTransitionFocusEnabled", typeof(bool), typeof(TransitionPresenter));

		/// <summary>Whether focus is set to the content following the completion of a transition.</summary>
		public bool IsPostTransitionFocusEnabled {
			get { return (bool)this.GetValue(IsPostTransitionFocusEnabledProperty); }
			set { this.SetValue(IsPostTransitionFocusEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsTransitioning"/> dependency property.</summary>
		public static readonly DependencyProperty IsTransitioningProperty = DependencyProperty.Register("IsTransitioning", typeof(bool), typeof(TransitionPresenter));

		/// <summary>The IsTransitioning value.</summary>
		public bool IsTransitioning {
			get { return (bool)this.GetValue(IsTransitioningProperty); }
			set { this.SetValue(IsTransitioningProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsTransitioningEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsTransitioningEnabledProperty = DependencyProperty.Register("IsTransitioningEnabled", typeof(bool), typeof(TransitionPresenter), new PropertyMetadata(true));

		/// <summary>Whether animated transitioning is enabled.</summary>
		public bool IsTransitioningEnabled {
			get { return (bool)this.GetValue(IsTransitioningEnabledProperty); }
			set { this.SetValue(IsTransitioningEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="Transition"/> dependency property.</summary>
		public static readonly DependencyProperty TransitionProperty = DependencyProperty.Register("Transition", typeof(Transition), typeof(TransitionPresenter));

		/// <summary>A Transition to preview.</summary>
		public Transition Transition {
			get { return (Transition)this.GetValue(TransitionProperty); }
			set { this.SetValue(TransitionProperty, value); }
		}
	}
}
