using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>
	/// Represents a data-editing part that has a single type.
	/// </summary>
	/// <remarks>Note that this class must never depend upon a ListBox-type container.</remarks>
	/// <typeparam name="T">The type of value stored by the part.</typeparam>
	public abstract class TypeSpecificPartBase<T> : Part, PendingChangesTracker {

		/// <summary>
		/// Identifies the <see cref="DisplayValue"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="DisplayValue"/> dependency property.</returns>
		protected internal static readonly DependencyProperty DisplayValueProperty;

		/// <summary>
		/// Identifies the <see cref="InitialValue"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="InitialValue"/> dependency property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty InitialValueProperty;

		/// <summary>
		/// Identifies the <see cref="IsInitialValueAutoUpdated"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="IsInitialValueAutoUpdated"/> dependency property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsInitialValueAutoUpdatedProperty;

		/// <summary>
		/// Identifies the <see cref="IsNullAllowed"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="IsNullAllowed"/> dependency property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsNullAllowedProperty;

		/// <summary>
		/// Identifies the <see cref="Mask"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="Mask"/> dependency property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaskProperty;

		/// <summary>
		/// Identifies the <see cref="PartValueCancelTriggers"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="PartValueCancelTriggers"/> dependency property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty PartValueCancelTriggersProperty;

		/// <summary>
		/// Identifies the <see cref="PartValueCommitTriggers"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="PartValueCommitTriggers"/> dependency property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty PartValueCommitTriggersProperty;

		/// <summary>
		/// Identifies the <see cref="StringValue"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="StringValue"/> dependency property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StringValueProperty;

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="Value"/> dependency property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ValueProperty;
		/// <summary>
		/// Writing Mask requires this key. Calling SetValue with MaskProperty alone would throw
		/// because the property is read-only.
		/// </summary>
		private static readonly DependencyPropertyKey m_maskPropertyKey;

		/// <summary>
		/// Keeps StringValue in step with DisplayValue through the converter built in the
		/// constructor.
		/// </summary>
		private SyncBindingWorker m_displayValueBindingWorker;
		/// <summary>
		/// Keeps DisplayValue in step with Value. DisplayValue holds the uncommitted edit.
		/// </summary>
		private SyncBindingWorker m_valueBindingWorker;
		/// <summary>
		/// Nesting depth of BeginStringValueUpdate calls. While it is above zero, StringValue edits
		/// are not parsed back into DisplayValue.
		/// </summary>
		private int m_stringValueUpdateLevel;

		#region Static Constructor
		/// <summary>
		/// Initializes the <see cref="TypeSpecificPartBase{T}"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TypeSpecificPartBase() {
			// Register dependency properties
			TypeSpecificPartBase<T>.ValueProperty = DependencyProperty.Register(ResourceStrings.GetString(1170), typeof(T), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(TypeSpecificPartBase<T>.ValuePropertyChanged), new CoerceValueCallback(TypeSpecificPartBase<T>.ValuePropertyCoerce), true, System.Windows.Data.UpdateSourceTrigger.LostFocus));
			// Registered with the same two-way, LostFocus metadata as Value but without callbacks,
			// so coercion and change notification apply only to Value.
			TypeSpecificPartBase<T>.DisplayValueProperty = DependencyProperty.Register(ResourceStrings.GetString(39998), typeof(T), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, null, null, true, System.Windows.Data.UpdateSourceTrigger.LostFocus));
			TypeSpecificPartBase<T>.InitialValueProperty = DependencyProperty.Register(ResourceStrings.GetString(40026), typeof(T), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata((T)default(T)));
			// Defaults to true, so by default InitialValue tracks every non-null Value.
			TypeSpecificPartBase<T>.IsInitialValueAutoUpdatedProperty = DependencyProperty.Register(ResourceStrings.GetString(40054), typeof(bool), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(true));
			TypeSpecificPartBase<T>.IsNullAllowedProperty = DependencyProperty.Register(ResourceStrings.GetString(40108), typeof(bool), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(false));
			TypeSpecificPartBase<T>.m_maskPropertyKey = DependencyProperty.RegisterReadOnly(ResourceStrings.GetString(18260), typeof(string), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata());
			// The public identifier is taken from the key so that outside code can read Mask but
			// not set it.
			TypeSpecificPartBase<T>.MaskProperty = TypeSpecificPartBase<T>.m_maskPropertyKey.DependencyProperty;
			TypeSpecificPartBase<T>.PartValueCancelTriggersProperty = DependencyProperty.Register(ResourceStrings.GetString(40138), typeof(PartValueCancelTriggers), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(PartValueCancelTriggers.EscapeKeyDown));
			TypeSpecificPartBase<T>.PartValueCommitTriggersProperty = DependencyProperty.Register(ResourceStrings.GetString(40188), typeof(PartValueCommitTriggers), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(PartValueCommitTriggers.SpinnerChangeOrEnterKeyDown));
			TypeSpecificPartBase<T>.StringValueProperty = DependencyProperty.Register(ResourceStrings.GetString(40238), typeof(string), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

			// Register key input bindings to ensure that the part works as a spinner
			CommandManager.RegisterClassInputBinding(typeof(TypeSpecificPartBase<T>), new KeyBinding(Spinner.DecrementValue, new KeyGesture(Key.Down)));
			// Class-level bindings apply to every instance: Up increments and Down decrements
			// through the Spinner commands.
			CommandManager.RegisterClassInputBinding(typeof(TypeSpecificPartBase<T>), new KeyBinding(Spinner.IncrementValue, new KeyGesture(Key.Up)));
		}
		#endregion
			
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <b>TypeSpecificPartBase&lt;T&gt;</b> class.
		/// </summary>
		protected TypeSpecificPartBase() {
			// Create the binding for the value
			m_valueBindingWorker = SyncBinding.CreateBinding(this, ValueProperty, this, TypeSpecificPartBase<T>.DisplayValueProperty);

			// Create the binding for the string value
			bool skipConvertWhenFocused = false;
			// Together with the worker above, this forms a chain of Value to DisplayValue to
			// StringValue. Text flows into DisplayValue on every change (PropertyChanged), but
			// DisplayValue reaches Value only on an explicit commit.
			m_displayValueBindingWorker = SyncBinding.CreateBinding(this, TypeSpecificPartBase<T>.DisplayValueProperty,
				this, TypeSpecificPartBase<T>.StringValueProperty, UpdateSourceTrigger.PropertyChanged,
				new DelegateConverter() {
					ConvertCallback = delegate(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
						// skipConvertWhenFocused is true only while the commit below runs, so
						// while the user types, re-formatting DisplayValue into StringValue is
						// suppressed and the typed text is left as entered. When focus is
						// elsewhere, the text is always regenerated through GetString.
						if ((skipConvertWhenFocused) && (this.IsKeyboardFocusWithin))
							return Binding.DoNothing;
						return this.GetString(this.DisplayValue);
					},
					ConvertBackCallback = delegate(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
						T returnValue;
						// While any BeginStringValueUpdate is open, text changes are not parsed.
						// Text that TryGetEffectiveValue rejects also leaves DisplayValue
						// unchanged rather than clearing it. A non-string value reaches
						// TryGetEffectiveValue as null.
						if ((m_stringValueUpdateLevel == 0) && (this.TryGetEffectiveValue(value as string, out returnValue)))
							return returnValue;
						return Binding.DoNothing;
					}
				},
				(element, propertyDescriptor) => {
					if (propertyDescriptor != null) {
						// Only a change that reached DisplayValue triggers a commit, and only if
						// PartValueCommitTriggers includes StringValueChange.
						if (TypeSpecificPartBase<T>.DisplayValueProperty == propertyDescriptor.DependencyProperty) {
							skipConvertWhenFocused = true;
							try {
								this.CommitPendingChanges(PartValueCommitTriggers.StringValueChange);
							}
							finally {
								// Reset in finally so a throwing commit cannot leave text
								// formatting suppressed for later edits.
								skipConvertWhenFocused = false;
							}
						}
					}
				});
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the displayed value.
		/// </summary>
		/// <returns>A type specific value that contains the displayed value.</returns>
		public T DisplayValue {
			get { return (T)GetValue(TypeSpecificPartBase<T>.DisplayValueProperty); }
			set { SetValue(TypeSpecificPartBase<T>.DisplayValueProperty, value); }
		}

		/// <summary>
		/// Gets the effective value, which will be the <see cref="InitialValue"/> if the <see cref="Value"/> is null.
		/// </summary>
		/// <value>The effective value, which will be the <see cref="InitialValue"/> if the <see cref="Value"/> is null.</value>
		protected T EffectiveValue {
			get {
				// Casting to object makes the null test valid for any T. A non-nullable value type
				// boxes to non-null, so Value is always returned for such types.
				if ((object)Value != null)
					return Value;
				return DefaultValueHelper.GetOrDefault<T>(InitialValue);
			}
		}

		/// <summary>
		/// Returns a value indicating whether the <see cref="DisplayValue"/> has pending changes that haven't been committed to the source value.
		/// </summary>
		/// <value>
		/// <b>true</b> if the <see cref="DisplayValue"/> has pending changes that haven't been committed to the source value; otherwise, <b>false</b>.
		/// </value>
		[SuppressMessage("Microsoft.Security", "CA2119:SealMethodsThatSatisfyPrivateInterfaces")]
		public override bool HasPendingChanges {
			// Pending means either the text has not reached DisplayValue or DisplayValue has not
			// reached Value.
			get { return (m_displayValueBindingWorker.IsSourceOutOfSync) || (m_valueBindingWorker.IsSourceOutOfSync); }
		}

		/// <summary>
		/// Gets or sets the initial value.
		/// </summary>
		/// <returns>A type specific value that contains the initial value.</returns>
		public T InitialValue {
			get { return (T)GetValue(TypeSpecificPartBase<T>.InitialValueProperty); }
			set { SetValue(TypeSpecificPartBase<T>.InitialValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether <see cref="InitialValue"/> continuously is updated to be  the value of the <see cref="Value"/> dependency property.
		/// </summary>
		/// <value>
		/// <b>true</b> if <see cref="InitialValue"/> is continuously is updated to be the value of the
		/// <see cref="Value"/> dependency property; otherwise, <b>false</b>. The default is <b>true</b>.
		/// </value>
		/// <remarks>
		/// Normally, <see cref="InitialValue"/> is continuously updated to be the most recent value of the
		/// <see cref="Value"/> dependency property.  When this occurs, the initial value is whatever the value was
		/// the last time editing was committed by the user.  This is desirable in most situations.
		/// <para>
		/// However, in highly customized scenarios where the data components are updating asynchronously from the
		/// buisness objects, <see cref="InitialValue"/> should probably not be updated continuously, as the
		/// business-related value is probably not synchronized with the data component editor value via the
		/// <see cref="Value"/> dependency property.  If the initial value were to change automatically, the changes
		/// would be lost and the editor and its related business object would be inconsistent.  Manual updating
		/// should instead be used.
		/// </para>
		/// </remarks>
		public bool IsInitialValueAutoUpdated {
			get { return (bool)GetValue(TypeSpecificPartBase<T>.IsInitialValueAutoUpdatedProperty); }
			set { SetValue(TypeSpecificPartBase<T>.IsInitialValueAutoUpdatedProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether a null <see cref="Value"/> is allowed.
		/// </summary>
		/// <value>
		/// <b>true</b> if empty <see cref="StringValue"/> is allowed; otherwise, <b>false</b>.
		/// The default is <b>false</b>.
		/// </value>
		public bool IsNullAllowed {
			get { return (bool)GetValue(TypeSpecificPartBase<T>.IsNullAllowedProperty); }
			set { SetValue(TypeSpecificPartBase<T>.IsNullAllowedProperty, value); }
		}

		/// <summary>
		/// Gets an easy-to-read, string-based representation of all masks that interpret the individual characters for user input.
		/// </summary>
		/// <value>An easy-to-read string-based representation of all masks that interpret the individual characters for user input; or, <b>null</b> if no masks are present.</value>
		/// <remarks>The <see cref="Mask"/> dependency property is read-only and therefor not serializable.</remarks>
		public string Mask {
			get { return (string)GetValue(TypeSpecificPartBase<T>.MaskProperty); }
			// Uses the key because SetValue with the public read-only identifier throws.
			protected set { SetValue(TypeSpecificPartBase<T>.m_maskPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets the triggers used to cancel a value that is pending.
		/// </summary>
		/// <returns>The triggers used to cancel a value that is pending.</returns>
		public PartValueCancelTriggers PartValueCancelTriggers {
			get { return (PartValueCancelTriggers)GetValue(TypeSpecificPartBase<T>.PartValueCancelTriggersProperty); }
			set { SetValue(TypeSpecificPartBase<T>.PartValueCancelTriggersProperty, value); }
		}

		/// <summary>
		/// Gets or sets the actions that trigger changes to be committed from the user interface to the underlying source data.
		/// </summary>
		public PartValueCommitTriggers PartValueCommitTriggers {
			get { return (PartValueCommitTriggers)GetValue(TypeSpecificPartBase<T>.PartValueCommitTriggersProperty); }
			set { SetValue(TypeSpecificPartBase<T>.PartValueCommitTriggersProperty, value); }
		}

		/// <summary>
		/// Gets or sets the string representation of the value.
		/// </summary>
		/// <returns>A <see cref="String"/> containing the string representation of the value.</returns>
		public string StringValue {
			get { return (string)GetValue(TypeSpecificPartBase<T>.StringValueProperty); }
			set { SetValue(TypeSpecificPartBase<T>.StringValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <returns>A type specific value.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public T Value {
			get { return (T)GetValue(TypeSpecificPartBase<T>.ValueProperty); }
			set { SetValue(TypeSpecificPartBase<T>.ValueProperty, value); }
		}
		#endregion

		#region ValuePropertyChanged
		// The value of this dependency property has changed
		private static void ValuePropertyChanged(DependencyObject element, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartBase<T> instance = element as TypeSpecificPartBase<T>;

			// InitialValue follows only non-null values, so clearing Value keeps the last non-null
			// value. For example, Value 5 sets InitialValue to 5; Value then set to null leaves
			// InitialValue at 5, and EffectiveValue returns 5. InitialValue is updated before
			// OnValueChanged, so overrides see the new InitialValue.
			if (instance != null) {

				// Determine if a new value has been assigned
				if ((instance.IsInitialValueAutoUpdated) && (e.NewValue != null) && (!e.NewValue.Equals(instance.InitialValue)))
					instance.InitialValue = (T)e.NewValue;

				// Notify
				instance.OnValueChanged((T)e.OldValue, (T)e.NewValue);
			}
		}
		#endregion

		#region ValuePropertyCoerce
		// The value dependency property is being coerced
		private static object ValuePropertyCoerce(DependencyObject element, object value) {
			TypeSpecificPartBase<T> instance = element as TypeSpecificPartBase<T>;
			if (instance != null)
				return instance.CoerceValue((T)value);
			// A non-part owner gets the value back unchanged.
			return value;
		}
		#endregion

		#region UpdateValueSource
		// Updates the binding for the Value dependency property to the source, if its update trigger is configured
		//   as UpdateSourceTrigger.LostFocus or UpdateSourceTrigger.Default
		private void UpdateValueSource() {
			BindingExpression bindingExpression = this.GetBindingExpression(TypeSpecificPartBase<T>.ValueProperty);
			if (bindingExpression != null) {
				Binding binding = bindingExpression.ParentBinding;
				if (binding != null) {
					// Value's metadata defaults to LostFocus, so Default resolves to the same
					// behaviour. Explicit and PropertyChanged bindings are left to their own
					// timing.
					if ((binding.UpdateSourceTrigger == UpdateSourceTrigger.LostFocus) || (binding.UpdateSourceTrigger == UpdateSourceTrigger.Default)) {
						// Skipped while focus is still inside the part, so the source is not
						// written mid-edit.
						if (!this.IsKeyboardFocusWithin)
							bindingExpression.UpdateSource();
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Begins string value updating.
		/// </summary>
		protected void BeginStringValueUpdate() {
			// Each call must be paired with EndStringValueUpdate, or text edits stay ignored.
			m_stringValueUpdateLevel++;
		}

		/// <summary>
		/// Cancels any pending changes that have not yet been applied.
		/// </summary>
		/// <returns><b>true</b> if cancelling changes was successful; <b>false</b> otherwise.</returns>
		public override bool CancelPendingChanges() {
			// DisplayValue is restored from Value first. The text link is refreshed here only when
			// that returns false.
			if (m_valueBindingWorker.UpdateTarget())
				return true;
			else
				return m_displayValueBindingWorker.UpdateTarget();
		}

		/// <summary>
		/// Cancels any pending changes if the specified <see cref="PartValueCancelTriggers"/> flag is set.
		/// </summary>
		/// <param name="trigger">The <see cref="PartValueCancelTriggers"/> value flag to check.</param>
		/// <returns>
		/// <b>true</b> if the cancel operation was performed and succeeded; otherwise, <b>false</b>.
		/// </returns>
		protected bool CancelPendingChanges(PartValueCancelTriggers trigger) {
			// Flag test: the cancel runs only if the trigger bit is present in
			// PartValueCancelTriggers. A trigger of zero never matches.
			if ((this.PartValueCancelTriggers & trigger) != 0)
				return this.CancelPendingChanges();
			return false;
		}

		/// <summary>
		/// Takes the specified value and returns the value that should be used.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The value to use.</returns>
		protected virtual T CoerceValue(T value) {
			// No coercion by default. Overrides may clamp or replace the value.
			return value;
		}

		/// <summary>
		/// Commits any pending changes that have not yet been applied.
		/// </summary>
		/// <returns><b>true</b> if committing changes was successful; <b>false</b> otherwise.</returns>
		public override bool CommitPendingChanges() {
			// Only the DisplayValue-to-Value link is pushed. Text already reaches DisplayValue
			// through its own PropertyChanged binding.
			return m_valueBindingWorker.UpdateSource();
		}

		/// <summary>
		/// Commits any pending changes if the specified <see cref="PartValueCommitTriggers"/> flag is set.
		/// </summary>
		/// <param name="trigger">The <see cref="PartValueCommitTriggers"/> value flag to check.</param>
		/// <returns>
		/// <b>true</b> if the commit operation was performed and succeeded; otherwise, <b>false</b>.
		/// </returns>
		protected bool CommitPendingChanges(PartValueCommitTriggers trigger) {
			// Flag test: the commit runs only if the trigger bit is present in
			// PartValueCommitTriggers. A trigger of zero never matches.
			if ((this.PartValueCommitTriggers & trigger) != 0)
				return this.CommitPendingChanges();
			return false;
		}

		/// <summary>
		/// Handles whenever this part's <see cref="UIElement.IsKeyboardFocusWithin"/> property changes.
		/// </summary>
		/// <param name="e">The event data associated with the event.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			// Runs base handling before the binding refresh and commit logic.
			base.OnIsKeyboardFocusWithinChanged(e);
			
			// Clear binding errors
			m_displayValueBindingWorker.UpdateTarget();

			// Determine whether the part has lost focus
			if (!this.IsKeyboardFocusWithin) {
				DependencyObject scope = FocusManager.GetFocusScope(this);
				DependencyObject focusedElement = Keyboard.FocusedElement as DependencyObject;
				// A commit happens only when focus moved to an element in a different focus scope.
				// It does not happen when no element has keyboard focus.
				if ((focusedElement != null) && (scope != FocusManager.GetFocusScope(focusedElement))) {
					this.CommitPendingChanges();	// Part does not have focus, so it must have lost focus
					// Runs after the commit so the freshly committed Value is what gets pushed to
					// an external LostFocus or Default binding source.
					UpdateValueSource();
				}
			}
		}

		/// <summary>
		/// Handles whenever the user pushes down a keyboard key when the element has the focus.
		/// </summary>
		/// <param name="e">The event data associated with the event.</param>
		protected override void OnKeyDown(KeyEventArgs e) {
			// Checked before base handling so a null argument fails here with a named parameter.
			if (e == null)
				throw new ArgumentNullException(ResourceStrings.GetString(508));
			
			// Base handling runs first. If it marks the event handled, Escape and Enter are not
			// processed here.
			base.OnKeyDown(e);

			if (!e.Handled) {
				// Check for an [Esc] key down
				if (e.Key == Key.Escape) {
					// Handled stays false when Escape is not a configured cancel trigger or the
					// cancel fails, so the key can continue to bubble.
					e.Handled = this.CancelPendingChanges(PartValueCancelTriggers.EscapeKeyDown);
					// Escape never falls through to the Enter check.
					return;
				}

				// Check for an [Enter] key down
				if (e.Key == Key.Return)
					e.Handled = this.CommitPendingChanges(PartValueCommitTriggers.EnterKeyDown);
			}
		}

		/// <summary>
		/// Called when the value has changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnValueChanged(T oldValue, T newValue) { }

		/// <summary>
		/// Called when the string-based value needs to be updated from the most recent value.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The string-based value.</returns>
		protected abstract string GetString(T value);

		/// <summary>
		/// Called when the type-specific value needs to be generated from the input string value.
		/// </summary>
		/// <param name="stringValue">The string value to convert to the type-specific value.</param>
		/// <param name="value">When this method returns, contains the type-specific value produced for the input string-based value.</param>
		/// <returns><b>True</b> if the string value was successfully converted to the type-specific value; or, <b>false</b> if the value was invalid and cannot be used.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		protected abstract bool TryGetEffectiveValue(string stringValue, out T value);

		/// <summary>
		/// Ends string value updating.
		/// </summary>
		protected void EndStringValueUpdate() {
			// Guarded so an unmatched End call cannot drive the level negative and make a later
			// Begin ineffective.
			if (m_stringValueUpdateLevel > 0)
				m_stringValueUpdateLevel--;
		}
	}
}
