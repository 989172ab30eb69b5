// Stand-in for the shared transition library, which this repository lacks: only the members its callers use; no animation engine.
namespace QuaneniaSoftware.Windows.Media.Animation {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Describes an animated change from one content to another.
	/// </summary>
	public abstract class Transition : DependencyObject {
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
	}
}
