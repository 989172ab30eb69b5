namespace QuaneniaSoftware.Internal {
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;

	/// <summary>
	/// Provides a <see cref="ScrollViewerAutomationPeer"/> for a <see cref="BareScrollViewer"/> that is hidden from the control view.
	/// </summary>
	internal class HiddenScrollViewerAutomationPeer : ScrollViewerAutomationPeer {

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="owner">The owner of the peer.</param>
		public HiddenScrollViewerAutomationPeer(BareScrollViewer owner) : base((ScrollViewer)owner) {
		}

		/// <summary>
		/// Always return false to prevent the ScrollViewer itself from showing up in the UI element tree.
		/// </summary>
		protected override bool IsControlElementCore() {
			// Excluded from the control view but still present in the raw view, so its scroll
			// pattern stays reachable while the viewer itself is not listed as a control.
			return false;
		}
	}
}
