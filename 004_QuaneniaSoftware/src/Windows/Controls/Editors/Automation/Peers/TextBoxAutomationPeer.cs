namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;

	/// <summary>
	/// Provides a type-specific <see cref="System.Windows.Automation.Peers.AutomationPeer"/> implementation for the <see cref="TextBox"/> subclass.
	/// </summary>
	public class TextBoxAutomationPeer : FrameworkElementAutomationPeer, IValueProvider {
        
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="owner">The owner of the peer.</param>
		public TextBoxAutomationPeer(TextBox owner) : base(owner) {
		}
        
		/// <summary>
		/// Updates the peer when the value of <see cref="TextBox.IsReadOnly"/> changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RaiseTextBoxReadOnlyChanged(bool oldValue, bool newValue) {
			// Equal values raise nothing, so assigning the same read-only state again sends no
			// event.
			if (oldValue != newValue) RaisePropertyChangedEvent(ValuePatternIdentifiers.IsReadOnlyProperty, oldValue, newValue);
		}

		/// <summary>
		/// Updates the peer when the value of <see cref="TextBox.Text"/> changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RaiseTextBoxValueChanged(string oldValue, string newValue) {
			// Strings are compared by value, so a change between null and an empty string still
			// raises an event.
			if (oldValue != newValue) RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldValue, newValue);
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
			// The peer itself is the value provider.
			if (patternInterface == PatternInterface.Value) return this;
			// Only Value and Scroll are offered. Every other pattern gets null instead of the base
			// result.
			if (patternInterface != PatternInterface.Scroll) return null;

			TextBox owner = (TextBox)Owner;
			if (owner.GetScrollViewer() != null) {
				// The inner scroll viewer's peer serves as the scroll provider. Setting
				// EventsSource makes its scroll events appear to come from this text box.
				AutomationPeer peer = UIElementAutomationPeer.CreatePeerForElement((UIElement)owner.GetScrollViewer());
				if (peer != null) peer.EventsSource = (AutomationPeer)this;
				return peer;
			}

			return null;
		}

		#region IValueProvider Interface

		// We use method impls instead of interfaces because performance is not a concern here, but we don't want our automation-centric code to pollute our interface

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		bool IValueProvider.IsReadOnly {
			get { return ((TextBox)Owner).IsReadOnly; }
		}

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(string value) {
			// The enabled check runs first, so a disabled text box reports not-enabled even when
			// the value is null.
			if (IsEnabled() == false) throw new ElementNotEnabledException();
			if (((TextBox)Owner).IsReadOnly) throw new ElementNotEnabledException();
			if (value == null) throw new ArgumentNullException("value");

			((TextBox)Owner).Text = value;
		}

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		string IValueProvider.Value {
			get { return ((TextBox)Owner).Text; }
		}

		#endregion
	}
}
