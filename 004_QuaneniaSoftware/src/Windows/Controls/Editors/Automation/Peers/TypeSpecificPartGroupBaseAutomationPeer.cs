namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	using System;
	using System.Runtime.CompilerServices;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// An automation peer for the <see cref="TypeSpecificPartGroupBase{T}"/> class.
	/// </summary>
	/// <typeparam name="T">The underlying value type.</typeparam>
	public class TypeSpecificPartGroupBaseAutomationPeer<T> : FrameworkElementAutomationPeer, IValueProvider {

		#region Constructor/Destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificPartGroupBaseAutomationPeer{T}"/> class.
		/// </summary>
		/// <param name="owner">The owner</param>
		public TypeSpecificPartGroupBaseAutomationPeer(TypeSpecificPartGroupBase<T> owner)
			: base(owner) {
		}
		#endregion

		#region Methods
		#region RaiseValueChanged
		/// <summary>
		/// Raises the value changed event for the peer.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		internal void RaiseValueChanged(T oldValue, T newValue) { 
			// Conversion failures for either value are swallowed, so raising the event never
			// throws from the value-change path. A value that cannot be converted is reported as
			// null text.
			TypeSpecificPartGroupBase<T> owner = (TypeSpecificPartGroupBase<T>)Owner;
			string oldText = null;
			try {
				oldText = owner.ConvertToString(oldValue);
			}
			catch (Exception) { }

			string newText = null;
			try {
				newText = owner.ConvertToString(newValue);
			}
			catch (Exception) { }

			// The event is raised only when the text differs. Two values that format to the same
			// string, or that both fail to convert, produce no notification.
			if (oldText != newText)
				RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldText, newText);
		}
		#endregion
		#endregion
		
		#region Overridden Members
		#region GetAutomationControlTypeCore
		/// <summary>
		/// Gets the <see cref="AutomationControlType"/> for the element associated with this <see cref="AutomationPeer"/>.
		/// </summary>
		/// <returns>
		/// The <see cref="AutomationControlType"/>.
		/// </returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Edit;
		}
		#endregion

		#region GetClassNameCore
		/// <summary>
		/// Gets the name of the class.
		/// </summary>
		/// <returns>
		/// The name of the class.
		/// </returns>
		protected override string GetClassNameCore() {
			return Owner.GetType().Name;
		}
		#endregion

		#region GetPattern
		/// <summary>
		/// Gets a control pattern that is associated with the specified <see cref="PatternInterface"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the <see cref="PatternInterface"/> enumeration.</param>
		/// <returns>
		/// An object that supports the control pattern.
		/// </returns>
		public override object GetPattern(PatternInterface patternInterface) {
			// Only the Value pattern is exposed. Every other pattern request returns null without
			// deferring to the base peer.
			if (patternInterface == PatternInterface.Value)
				return this;

			return null;
		}
		#endregion
		#endregion
		
		#region IValueProvider Interface
		#region IsReadOnly
		/// <summary>
		/// Gets a value that specifies whether the value of a control is read-only.
		/// </summary>
		/// <returns>
		/// True if the value is read-only; false if it can be modified.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		bool IValueProvider.IsReadOnly {
			// Always reported as writable. The enabled state and IsNullAllowed are checked in
			// SetValue instead.
			get { return false; }
		}
		#endregion

		#region SetValue
		/// <summary>
		/// Sets the value of a control.
		/// </summary>
		/// <param name="value">The value to set.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(string value) {
			// Disabled controls reject automation writes with the standard UI Automation exception
			// rather than ignoring them.
			if (!this.IsEnabled())
				throw new ElementNotEnabledException();

			TypeSpecificPartGroupBase<T> part = (TypeSpecificPartGroupBase<T>)Owner;
			// Exceptions from ConvertFromString are not caught here, so they reach the automation
			// client.
			T newValue = part.ConvertFromString(value);
			// When nulls are not allowed, a null result is dropped silently and the current value
			// stays unchanged.
			if (!part.IsNullAllowed && (newValue == null))
				return;

			part.Value = newValue;
		}
		#endregion

		#region Value
		/// <summary>
		/// Gets the value of the control.
		/// </summary>
		/// <returns>
		/// The value of the control.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		string IValueProvider.Value {
			get {
				TypeSpecificPartGroupBase<T> part = (TypeSpecificPartGroupBase<T>)Owner;
				// Reads use the same conversion as RaiseValueChanged, so the text clients read
				// matches the text in change events. Conversion errors are not caught here.
				return part.ConvertToString(part.Value);
			}
		}
		#endregion
		#endregion

	}

}
