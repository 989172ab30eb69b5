namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Provides a type-specific <see cref="System.Windows.Automation.Peers.AutomationPeer"/> implementation for the <see cref="SlottedItemsPresenter"/> subclass.
	/// </summary>
	public class SlottedItemsPresenterAutomationPeer : FrameworkElementAutomationPeer {
        
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="owner">The owner of the peer.</param>
		public SlottedItemsPresenterAutomationPeer(SlottedItemsPresenter owner) : base(owner) {
		}
        
		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>Returns the <see cref="AutomationControlType.Pane"/> enumeration value, which identifies the peer as a pane.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return System.Windows.Automation.Peers.AutomationControlType.Pane;
		}

		/// <summary>
		/// Gets the class name that is associated with this peer.
		/// </summary>
		/// <returns>Returns the class name of the editor.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		/// <summary>
		/// Gets the control pattern that is associated with the specified <see cref="PatternInterface" />.
		/// </summary>
		/// <param name="patternInterface">A value in the enumeration.</param>
		/// <returns>The peer of the scroll viewer, which implements the <see cref="IScrollProvider"/> interface, if <paramref name="patternInterface"/> is <see cref="PatternInterface.Scroll"/>; otherwise, a value of <c>null</c>.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			// Only Scroll is offered, and only when a scroll viewer exists. In every other case
			// the result is null, not the base result.
			if (patternInterface == PatternInterface.Scroll) {
				SlottedItemsPresenter owner = (SlottedItemsPresenter)Owner;
				if (owner.GetScrollViewer() != null) {
					AutomationPeer peer = UIElementAutomationPeer.CreatePeerForElement((UIElement)owner.GetScrollViewer());
					// Scroll events from the inner viewer are reported as coming from this
					// presenter.
					peer.EventsSource = (AutomationPeer)this;
					return peer;
				}
			}

			return null;
		}
		
		/// <summary>
		/// Returns a value indicating whether the element that is associated with this peer contains useful data for the user and is enabled.
		/// </summary>
		/// <returns>Returns <c>false</c>.</returns>
		protected override bool IsControlElementCore() {
			// Kept out of the control view, so in that view the presenter's children show up
			// directly under the element that contains it.
			return false;
		}
	}
}
