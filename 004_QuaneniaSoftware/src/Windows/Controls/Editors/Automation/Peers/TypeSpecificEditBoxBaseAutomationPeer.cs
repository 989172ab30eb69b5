namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Provides a type-specific <see cref="System.Windows.Automation.Peers.AutomationPeer"/> implementation for the <see cref="TypeSpecificEditBoxBase{T}"/> subclass.
	/// </summary>
	public class TypeSpecificEditBoxBaseAutomationPeer<T> : PartEditBoxAutomationPeer, IValueProvider {
        
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="owner">The owner of the peer.</param>
		public TypeSpecificEditBoxBaseAutomationPeer(TypeSpecificEditBoxBase<T> owner) : base(owner) {
		}
        
		/// <summary>
		/// Updates the peer when the value of <see cref="TypeSpecificEditBoxBase{T}.Value"/> changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		internal void RaiseConvertedValueChanged(T oldValue, T newValue) {
			TypeSpecificEditBoxBase<T> owner = (TypeSpecificEditBoxBase<T>)Owner;

			// A value that fails to convert is treated as null from here on.
			string oldValueAsString = null;
			try {
				oldValueAsString = owner.ConvertToString(oldValue);
			}
			catch (Exception) {
				// We have to catch here because a type converter may throw when attempting to convert to a string.
				// For example, DateTime converter throws a FormatException on a DateTime.MaxValue
			}

			string newValueAsString = null;
			try {
				newValueAsString = owner.ConvertToString(newValue);
			}
			catch (Exception) {
			}

			// Strings are compared, not T values, so two values that convert to the same text
			// raise nothing. If both conversions fail, both are null and no event is sent.
			if (oldValueAsString != newValueAsString) RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldValueAsString, newValueAsString);
		}
        
		/// <summary>
		/// Gets the control pattern that is associated with the specified <see cref="PatternInterface" />.
		/// </summary>
		/// <param name="patternInterface">A value in the enumeration.</param>
		/// <returns>An object that implements the <see cref="IValueProvider"/> interface if <paramref name="patternInterface"/> is <see cref="PatternInterface.Value"/>; otherwise, the base implementation.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			if (patternInterface == PatternInterface.Value) return this;
			// Other patterns, including ExpandCollapse, come from the base peer.
			return base.GetPattern(patternInterface);
		}
        
		#region IValueProvider Interface

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		bool IValueProvider.IsReadOnly {
			get {
				// Always reported writable, whatever the owner's state.
				return false;
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(string value) {
			// There is no null check, so a null value goes straight to ConvertFromString.
			if (this.IsEnabled() == false) throw new ElementNotEnabledException();
			TypeSpecificEditBoxBase<T> owner = (TypeSpecificEditBoxBase<T>)Owner;

			// Handle empty string
			T newValue = owner.ConvertFromString(value);
			// A null result is dropped without notice when nulls are not allowed, and the current
			// value stays as it is.
			if (newValue == null && !owner.IsNullAllowed) return;

			owner.Value = newValue;
		}

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		string IValueProvider.Value {
			get {
				TypeSpecificEditBoxBase<T> owner = (TypeSpecificEditBoxBase<T>)Owner;
				// Unlike in RaiseConvertedValueChanged, a conversion exception here reaches the
				// automation client.
				return owner.ConvertToString(owner.Value);
			}
		}

		#endregion
	}
}
