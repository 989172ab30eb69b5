namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;

	/// <summary>
	/// Provides a type-specific <see cref="System.Windows.Automation.Peers.AutomationPeer"/> implementation for the <see cref="PartEditBox"/> subclass.
	/// </summary>
	public class PartEditBoxAutomationPeer : FrameworkElementAutomationPeer, IExpandCollapseProvider {
        
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="owner">The owner of the peer.</param>
		public PartEditBoxAutomationPeer(PartEditBox owner) : base(owner) {
		}
        
		/// <summary>
		/// Updates the peer when the value of <see cref="PartEditBox.IsDropDownOpen"/> changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RaiseExpandCollapseStateChanged(bool oldValue, bool newValue) {
			// The booleans are mapped to Expanded and Collapsed, so the event carries the same
			// values the ExpandCollapseState property reports. Equal values raise nothing.
			if (oldValue != newValue) RaisePropertyChangedEvent(ExpandCollapsePatternIdentifiers.ExpandCollapseStateProperty, (oldValue ? ExpandCollapseState.Expanded : ExpandCollapseState.Collapsed), (newValue ? ExpandCollapseState.Expanded : ExpandCollapseState.Collapsed));
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>Returns the <see cref="AutomationControlType.Edit"/> enumeration value, which identifies the peer as an editor.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return System.Windows.Automation.Peers.AutomationControlType.Edit;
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
		/// <returns>An object that implements the <see cref="IExpandCollapseProvider"/> interface if <paramref name="patternInterface"/> is <see cref="PatternInterface.ExpandCollapse"/>; otherwise, the base implementation.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			// Other patterns fall through to the base, so a derived peer can add Value and still
			// get ExpandCollapse through base.GetPattern.
			if (patternInterface == PatternInterface.ExpandCollapse) return this;
			return base.GetPattern(patternInterface);
		}
		#region IExpandCollapseProvider

        // We use method impls instead of interfaces because performance is not a concern here, but we don't want our automation-centric code to pollute our interface
        
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		ExpandCollapseState IExpandCollapseProvider.ExpandCollapseState {
			// Only two states are ever reported. PartiallyExpanded and LeafNode never occur.
			get { return (((PartEditBox)Owner).IsDropDownOpen ? ExpandCollapseState.Expanded : ExpandCollapseState.Collapsed); }
		}

		/// <summary>
		/// Collapsing only clears IsDropDownOpen. Calling it while already collapsed assigns the
		/// same value again.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IExpandCollapseProvider.Collapse() {
			((PartEditBox)Owner).IsDropDownOpen = false;
		}

		/// <summary>
		/// Expanding only sets IsDropDownOpen. Calling it while already open assigns the same value
		/// again.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IExpandCollapseProvider.Expand() {
			((PartEditBox)Owner).IsDropDownOpen = true;
		}

		#endregion
	}
}
