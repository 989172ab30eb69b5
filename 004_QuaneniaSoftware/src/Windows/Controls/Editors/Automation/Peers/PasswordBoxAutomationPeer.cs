namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	using QuaneniaSoftware.Internal;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Security;
	using System.Security.Permissions;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;
	using System.Windows.Threading;

	/// <summary>
	/// Provides a type-specific <see cref="System.Windows.Automation.Peers.AutomationPeer"/> implementation for the <see cref="PasswordBox"/> subclass.
	/// </summary>
	public class PasswordBoxAutomationPeer : FrameworkElementAutomationPeer, IValueProvider {
        
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="owner">The owner of the peer.</param>
		public PasswordBoxAutomationPeer(PasswordBox owner) : base(owner) {
		}
        
		/// <summary>
		/// Updates the peer when the value of <see cref="PasswordBox.IsReadOnly"/> changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RaisePasswordReadOnlyChanged(bool oldValue, bool newValue) {
			// Equal values raise nothing, so repeated assignments of the same read-only state send
			// no event.
			if (oldValue != newValue) RaisePropertyChangedEvent(ValuePatternIdentifiers.IsReadOnlyProperty, oldValue, newValue);
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>Returns the <see cref="AutomationControlType.Edit"/> enumeration value, which identifies the peer as an edit control.</returns>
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
		/// <returns>An object that implements the <see cref="IValueProvider"/> interface if <paramref name="patternInterface"/> is <see cref="PatternInterface.Value"/>; the peer of the scroll viewer if it is <see cref="PatternInterface.Scroll"/>; otherwise, a value of <c>null</c>.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			// The Value pattern is offered so clients can set the password, even though reading it
			// always throws.
			if (patternInterface == PatternInterface.Value) return this;
			// Only Value and Scroll are offered. Every other pattern gets null instead of the base
			// result.
			if (patternInterface != PatternInterface.Scroll) return null;

			PasswordBox owner = (PasswordBox)Owner;
			if (owner.GetScrollViewer() != null) {
				AutomationPeer peer = UIElementAutomationPeer.CreatePeerForElement((UIElement)owner.GetScrollViewer());
				if (peer == null) return null;
				// Scroll events from the inner viewer are reported as coming from this password
				// box.
				peer.EventsSource = (AutomationPeer)this;
				return peer;
			}

			return null;
		}

		/// <summary>
		/// Gets a value indicating whether the element that is associated with this automation peer contains protected content.
		/// </summary>
		/// <returns>Returns <c>true</c>.</returns>
		protected override bool IsPasswordCore() {
			// Marks the content as protected, which tells automation clients not to read or
			// announce the value.
			return true;
		}
        
		#region IValueProvider Interface
        
		// We use method impls instead of interfaces because performance is not a concern here, but we don't want our automation-centric code to pollute our interface

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		bool IValueProvider.IsReadOnly {
			get { return ((PasswordBox)Owner).IsReadOnly; }
		}

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[SecuritySafeCritical]
		void IValueProvider.SetValue(string value) {
			// The enabled check runs first, so a disabled box reports not-enabled even for a null
			// value.
			if (IsEnabled() == false) throw new ElementNotEnabledException();
			if (((PasswordBox)Owner).IsReadOnly) throw new ElementNotEnabledException();
			if (value == null) throw new ArgumentNullException("value");

			((PasswordBox)Owner).Password = value;
		}

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		string IValueProvider.Value {
			// Reading always throws, so the password never leaves through automation. Clients are
			// expected to check IsPassword first.
			get { throw new InvalidOperationException(); }// Should never be called
		}

		#endregion
	}
}
