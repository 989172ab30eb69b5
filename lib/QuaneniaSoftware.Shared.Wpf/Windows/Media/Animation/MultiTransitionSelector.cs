// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Media.Animation {
	using System.Windows;

	/// <summary>
	/// Stand-in for the <c>MultiTransitionSelector</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class MultiTransitionSelector : TransitionSelector {

		/// <summary>Returns no transition; this stand-in switches content at once.</summary>
		public override Transition SelectTransition(TransitionPresenter presenter, object oldContent, object newContent) {
			return null;
		}
	}
}
