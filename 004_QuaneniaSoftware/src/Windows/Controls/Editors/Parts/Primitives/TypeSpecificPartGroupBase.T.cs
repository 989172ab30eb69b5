using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Data;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>
	/// Provides a base class for parts that work with a <i>T Value</i> property.
	/// </summary>
	public abstract class TypeSpecificPartGroupBase<T> : PartGroup {

		/// <summary>
		/// Each closed T gets its own static fields, all assigned in the static constructor below.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty InitialValueProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsInitialValueAutoUpdatedProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsNullAllowedProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty PartValueCancelTriggersProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty PartValueCommitTriggersProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StringValueConverterProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ValueProperty;

		/// <summary>
		/// Null means IsSerializable has not been computed yet.
		/// </summary>
		private bool? isSerializableCache;

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		protected TypeSpecificPartGroupBase() {

			// Register command bindings
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Copy, Key.C, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, this.OnExecutedCommand, this.OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Cut, Key.X, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Cut, this.OnExecutedCommand, this.OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Delete, Key.Delete, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, this.OnExecutedCommand, this.OnCanExecuteCommand));
			// Paste has no key gesture here. Ctrl+V is bound to EditCommands.PasteFromClipboard,
			// and both commands run the same paste code.
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, this.OnExecutedCommand, this.OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(EditCommands.Backspace, Key.Back, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.Backspace, this.OnExecutedCommand, this.OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(EditCommands.PasteFromClipboard, Key.V, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(EditCommands.PasteFromClipboard, this.OnExecutedCommand, this.OnCanExecuteCommand));

		}

		/// <summary>
		/// Coerces the value for the <i>Value</i> property.
		/// </summary>
		/// <param name="o">The object on which the property value is being coerced.</param>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		private static object OnCoerceValue(DependencyObject o, object value) {
			TypeSpecificPartGroupBase<T> instance = o as TypeSpecificPartGroupBase<T>;
			if (instance == null)
				return value;
			// Null casts to T only when T is nullable or a reference type.
			return instance.CoerceValue((T)value);
		}

		/// <summary>
		/// Updates the binding source of the <i>Value</i> property when the binding updates on lost focus and focus has left the part.
		/// </summary>
		private void ActivateValueBinding() {
			BindingExpression bindingExpression = this.GetBindingExpression(TypeSpecificPartGroupBase<T>.ValueProperty);
			if (bindingExpression == null)
				return;
			Binding binding = bindingExpression.ParentBinding;
			// Default counts as lost-focus because the metadata above makes LostFocus the default
			// trigger. PropertyChanged and Explicit bindings are left to WPF. The source is pushed
			// only once keyboard focus is wholly outside the group.
			if ((binding != null) &&
				((binding.UpdateSourceTrigger == UpdateSourceTrigger.LostFocus) ||
				(binding.UpdateSourceTrigger == UpdateSourceTrigger.Default)) &&
				(this.IsKeyboardFocusWithin == false))
				bindingExpression.UpdateSource();
		}

		/// <summary>
		/// Coerces the value for the <see cref="PartGroup.IsHintVisible"/> property.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected override bool CoerceIsHintVisible(bool value) {
			// Only a request to show the hint is overridden, and only while Value is non-null. A
			// request to hide it always passes to the base.
			if ((value) && (this.Value != null))
				return false;
			return base.CoerceIsHintVisible(value);
		}

		/// <summary>
		/// Coerces the <i>Value</i> property.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>The coerced value.</returns>
		protected virtual T CoerceValue(T value) {
			// This is the identity by default. Overrides run inside the Value coerce callback.
			return value;
		}

		/// <summary>
		/// Converts the specified string to the supported type.
		/// </summary>
		/// <param name="text">The string to convert.</param>
		/// <returns>The converted value.</returns>
		protected internal virtual T ConvertFromString(string text) {
			// The base has no conversion. Text paste reaches this and throws unless a subclass
			// overrides it.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Converts the specified value to a string
		/// </summary>
		/// <param name="value">The value to convert to a string.</param>
		/// <returns>The converted value.</returns>
		protected internal virtual string ConvertToString(T value) {
			// Copy calls this for any non-null Value, so a subclass that allows copying must
			// override it.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Copies the current data to the clipboard.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the copy was successful; otherwise <c>false</c>.
		/// </returns>
		internal override bool Copy() {
			// A null Value copies nothing. Copy returns the TrySetClipboard result once a data
			// object exists, even if it got no text and no serialized value.
			if ((this.Value != null)) {
				ClipboardDataObject data = ClipboardHelper.CreateDataObject();
				if ((data != null)) {
					// This calls ConvertToString, which throws unless a subclass overrides it.
					string text = this.ConvertToString(this.Value);
					if (String.IsNullOrEmpty(text) == false) {
						// Text is stored as Unicode and ANSI with auto-conversion. The serialized
						// value is stored without it.
						data.SetData(DataFormats.UnicodeText, text, true);
						data.SetData(DataFormats.Text, text, true);
					}
					if (this.IsSerializable)
						data.SetData(DataFormats.Serializable, this.Value, false);
					return ClipboardHelper.TrySetClipboard(data);
				}
			}
			return false;
		}

		/// <summary>
		/// Cuts the current data to the clipboard.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the cut was successful; otherwise <c>false</c>.
		/// </returns>
		internal override bool CutValue() {
			if (this.IsReadOnly == false) {
				if (this.IsNullAllowed) {
					// Copying comes first, so a failed copy leaves Value untouched. Clearing needs
					// IsNullAllowed because it writes default(T).
					if (this.Copy()) {
						this.TryFocusContent();
						this.Value = default(T);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Gets a value indicating if the generic type of the <i>Value</i> property supports serialization.
		/// </summary>
		private bool IsSerializable {
			get {
				// Check if cached
				if (this.isSerializableCache == null) {
					// Nullable<X> is judged by X, so T = Vector? reports whether Vector is
					// serializable. T cannot change, so the result is computed once per instance.
					Type typeOfT = typeof(T);
					Type[] genericArguments = typeOfT.GetGenericArguments();
					if (genericArguments != null)
						if (genericArguments.Length > 0)
							if (typeOfT.IsGenericType)
								if (typeOfT.GetGenericTypeDefinition() == typeof(Nullable<>))
									typeOfT = genericArguments[0];

					// Cache value
					this.isSerializableCache = typeOfT.IsSerializable;
				}
				return this.isSerializableCache.Value;
			}
		}

		/// <summary>
		/// Called when the <i>StringValueConverter</i> property changes.
		/// </summary>
		/// <param name="o">The object on which the property value is being set.</param>
		/// <param name="e">Information about the <see cref="T:DependencyPropertyChangedEventArgs" />.</param>
		private static void OnStringValueConverterChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartGroupBase<T> instance = o as TypeSpecificPartGroupBase<T>;
			if (instance == null)
				return;

			// The peer is rebuilt so automation reflects the new converter. Nothing happens if no
			// peer was created.
			AutomationPeer peer = UIElementAutomationPeer.FromElement(instance);
			if (peer == null)
				return;
			peer.InvalidatePeer();
		}

		/// <summary>
		/// Called when the <i>Value</i> property changes.
		/// </summary>
		/// <param name="o">The object on which the property value is being set.</param>
		/// <param name="e">Information about the <see cref="T:DependencyPropertyChangedEventArgs" />.</param>
		private static void OnValueChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartGroupBase<T> instance = o as TypeSpecificPartGroupBase<T>;
			if (instance != null) {
				// Update InitialValue if applicable
				if ((instance.IsInitialValueAutoUpdated) &&
					(e.NewValue != null) &&
					(e.NewValue.Equals(instance.InitialValue) == false))
					instance.InitialValue = (T)e.NewValue;

				// Coerce property values
				instance.CoerceValue(TypeSpecificPartGroupBase<T>.IsHintVisibleProperty);

				// Raise events
				instance.OnValueChanged((T)e.OldValue, (T)e.NewValue);
				// Only a peer of the type-specific class raises value-change events. A subclass
				// that creates another peer type gets none.
				TypeSpecificPartGroupBaseAutomationPeer<T> peer = UIElementAutomationPeer.FromElement(instance) as TypeSpecificPartGroupBaseAutomationPeer<T>;
				if (peer != null)
					peer.RaiseValueChanged((T)e.OldValue, (T)e.NewValue);
			}
		}

		/// <summary>
		/// Called before the <see cref="E:CanExecuteCommand" /> event occurs.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">A <see cref="T:CanExecuteRoutedEventArgs" /> that contains the data for this event.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected override void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			if (ApplicationCommands.Copy == e.Command) {
				e.CanExecute = (this.Value != null);
				e.Handled = true;
			}
			else if (ApplicationCommands.Cut == e.Command) {
				// Cut clears the value, so it needs the same conditions as Delete, plus a value to
				// copy.
				e.CanExecute = ((this.IsReadOnly == false) &&
					(this.IsNullAllowed) && (this.Value != null));
				e.Handled = true;
			}
			else if ((ApplicationCommands.Delete == e.Command) || (EditCommands.Backspace == e.Command)) {
				e.CanExecute = ((this.IsReadOnly == false) &&
					(this.IsNullAllowed) && (this.Value != null));
				e.Handled = true;
			}
			else if ((ApplicationCommands.Paste == e.Command) || (EditCommands.PasteFromClipboard == e.Command)) {
				// Paste is enabled without looking at the clipboard. Its content is checked only
				// when the command runs.
				e.CanExecute = (this.IsReadOnly == false);
				e.Handled = true;
			} else base.OnCanExecuteCommand(sender, e);
		}

		/// <summary>
		/// Creates a type-specific, exposing it to the UI Automation infrastructure.
		/// </summary>
		/// <returns>
		/// A type-specific, exposing the underlying element to UI Automation.
		/// </returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new TypeSpecificPartGroupBaseAutomationPeer<T>(this);
		}

		/// <summary>
		/// Called before the <see cref="E:ExecutedCommand" /> event occurs.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">A <see cref="T:ExecutedRoutedEventArgs" /> that contains the data for this event.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected override void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			if (ApplicationCommands.Copy == e.Command) {
				// Handled reflects whether a data object was built, not whether the clipboard
				// accepted it.
				e.Handled = this.Copy();
			}
			else if (ApplicationCommands.Cut == e.Command) {
				// Handled stays false when read-only or when the cut fails, so the command keeps
				// routing.
				if (this.IsReadOnly == false)
					e.Handled = this.CutValue();
			}
			else if ((ApplicationCommands.Delete == e.Command) || (EditCommands.Backspace == e.Command)) {
				// Clearing writes default(T), so it needs IsNullAllowed. These conditions match
				// the Delete/Backspace check in OnCanExecuteCommand.
				if ((this.IsReadOnly == false) &&
					(this.IsNullAllowed) &&
					(this.Value != null)) {
					this.TryFocusContent();
					this.Value = default(T);
					e.Handled = true;
				}
			}
			else if ((ApplicationCommands.Paste == e.Command) || (EditCommands.PasteFromClipboard == e.Command)) {
				if (this.IsReadOnly == false) {
					ClipboardDataObject data = ClipboardHelper.GetCurrentDataObject();
					if (data != null) {
						// The serialized object is tried first because it carries the typed value
						// with no string round trip. For T = Vector?, a boxed Vector matches "is
						// T".
						if ((this.IsSerializable) && (data.ContainsDataFormat(DataFormats.Serializable))) {
							object value = data.GetData(DataFormats.Serializable);
							if ((value is T)) {
								this.Value = (T)value;
								e.Handled = true;
							}
						}

						// Unicode text wins over ANSI text. Text needs ConvertFromString
						// overridden, or it throws NotSupportedException. A converted null is
						// applied only when null is allowed.
						if (e.Handled == false) {
							if (data.ContainsDataFormat(DataFormats.UnicodeText)) {
								T value = this.ConvertFromString(data.GetData(DataFormats.UnicodeText) as string);
								if ((value != null) || (this.IsNullAllowed)) {
									this.Value = value;
									e.Handled = true;
								}
							} else if (data.ContainsDataFormat(DataFormats.Text)) {
								T value = this.ConvertFromString(data.GetData(DataFormats.Text) as string);
								if ((value != null) || (this.IsNullAllowed)) {
									this.Value = value;
									e.Handled = true;
								}
							}
						}

						// Focus moves to the content only after a paste has changed Value.
						if (e.Handled)
							this.TryFocusContent();
					}
				}
			} else base.OnExecutedCommand(sender, e);
		}

		/// <summary>
		/// Called when an <see cref="E:IsKeyboardFocusWithinChanged" /> event occurs on this element.
		/// </summary>
		/// <param name="e">A <see cref="T:DependencyPropertyChangedEventArgs" /> that contains the event data.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);
			if (this.IsKeyboardFocusWithin) return;

			// Check if we still have focus in the same focus scope (i.e. a child popup)
			DependencyObject dependencyObject = FocusManager.GetFocusScope(this);
			DependencyObject focusedElement = Keyboard.FocusedElement as DependencyObject;
			DependencyObject focusedElementFocusScope = (focusedElement != null ? FocusManager.GetFocusScope(focusedElement) : null);
			// Focus that moved to another element in this group's focus scope does not commit. If
			// nothing has keyboard focus, the scopes differ and the binding is pushed.
			if (dependencyObject == focusedElementFocusScope) return;

			// Activate the binding
			this.ActivateValueBinding();
		}

		/// <summary>
		/// Called before the <see cref="E:TextInput" /> event occurs.
		/// </summary>
		/// <param name="e">
		/// The data for the event.
		/// </param>
		protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
			// Selection is read before the base handles the keystroke, so the check sees the state
			// when the key arrived.
			bool isSelected = this.IsSelected;
			base.OnPreviewTextInput(e);

			// Typing over a selected non-null value clears it when null is allowed and the group
			// is not a single selectable item.
			if ((this.IsSingleSelectableItem == false) && (this.IsNullAllowed) && (isSelected) && (this.Value != null))
				this.Value = default(T);
		}

		/// <summary>
		/// Called when the value has changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnValueChanged(T oldValue, T newValue) { }

		/// <summary>
		/// Gets the effective value for the <i>Value</i> property (falls back to <i>InitialValue</i> if <i>Value</i> is nulL).
		/// </summary>
		/// <value>The effective value for the <i>Value</i> property (falls back to <i>InitialValue</i> if <i>Value</i> is nulL).</value>
		protected T EffectiveValue {
			// A null Value falls back to InitialValue through DefaultValueHelper.
			get { return ((this.Value != null) ? this.Value : DefaultValueHelper.GetOrDefault<T>(this.InitialValue)); }
		}

		/// <summary>
		/// Gets/sets the initial value used when the <i>Value</i> property is null.
		/// </summary>
		/// <value>The initial value.</value>
		public T InitialValue {
			get { return (T)this.GetValue(TypeSpecificPartGroupBase<T>.InitialValueProperty); }
			set { this.SetValue(TypeSpecificPartGroupBase<T>.InitialValueProperty, value); }
		}

		/// <summary>
		/// Gets/sets a value indicating whether the <i>InitialValue</i> property is updated when the <i>Value</i> property changes.
		/// </summary>
		/// <value><c>true</c> if the initial value is automatically updated; otherwise, <c>false</c>.</value>
		public bool IsInitialValueAutoUpdated {
			get { return (bool)this.GetValue(TypeSpecificPartGroupBase<T>.IsInitialValueAutoUpdatedProperty); }
			set { this.SetValue(TypeSpecificPartGroupBase<T>.IsInitialValueAutoUpdatedProperty, value); }
		}

		/// <summary>
		/// Gets/sets a value indicating whether the <i>Value</i> property may be null.
		/// </summary>
		/// <value><c>true</c> if a null value is allowed; otherwise, <c>false</c>.</value>
		public bool IsNullAllowed {
			get { return (bool)this.GetValue(TypeSpecificPartGroupBase<T>.IsNullAllowedProperty); }
			set { this.SetValue(TypeSpecificPartGroupBase<T>.IsNullAllowedProperty, value); }
		}

		/// <summary>
		/// Gets/sets a value indicating what triggers cancellation of an edit operation for the part.
		/// </summary>
		/// <value>The value.</value>
		public PartValueCancelTriggers PartValueCancelTriggers {
			get { return (PartValueCancelTriggers)this.GetValue(TypeSpecificPartGroupBase<T>.PartValueCancelTriggersProperty); }
			set { this.SetValue(TypeSpecificPartGroupBase<T>.PartValueCancelTriggersProperty, value); }
		}

		/// <summary>
		/// Gets/sets a value indicating what triggers commitment of changes to the data properties of the part.
		/// </summary>
		/// <value>The value.</value>
		public PartValueCommitTriggers PartValueCommitTriggers {
			get { return (PartValueCommitTriggers)this.GetValue(TypeSpecificPartGroupBase<T>.PartValueCommitTriggersProperty); }
			set { this.SetValue(TypeSpecificPartGroupBase<T>.PartValueCommitTriggersProperty, value); }
		}

		/// <summary>
		/// Gets or sets a string value converter returning the corresponding value for a given string.
		/// </summary>
		/// <value>A string value converter returning the corresponding value for a given string.</value>
		public IStringValueConverter<T> StringValueConverter {
			get { return (IStringValueConverter<T>)this.GetValue(TypeSpecificPartGroupBase<T>.StringValueConverterProperty); }
			set { this.SetValue(TypeSpecificPartGroupBase<T>.StringValueConverterProperty, value); }
		}

		/// <summary>
		/// Gets/sets the T value.
		/// </summary>
		/// <value>The T value.</value>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public T Value {
			get { return (T)this.GetValue(TypeSpecificPartGroupBase<T>.ValueProperty); }
			set { this.SetValue(TypeSpecificPartGroupBase<T>.ValueProperty, value); }
		}

		/// <summary>
		/// The type-specific class constructor
		/// </summary>
		static TypeSpecificPartGroupBase() {
			// AddOwner shares property identity with TypeSpecificPartBase<T>, so parts and groups
			// read and bind the same properties. StringValueConverter is registered separately and
			// belongs to the group alone.
			TypeSpecificPartGroupBase<T>.InitialValueProperty = TypeSpecificPartBase<T>.InitialValueProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			TypeSpecificPartGroupBase<T>.IsInitialValueAutoUpdatedProperty = TypeSpecificPartBase<T>.IsInitialValueAutoUpdatedProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			TypeSpecificPartGroupBase<T>.IsNullAllowedProperty = TypeSpecificPartBase<T>.IsNullAllowedProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			TypeSpecificPartGroupBase<T>.PartValueCancelTriggersProperty = TypeSpecificPartBase<T>.PartValueCancelTriggersProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			TypeSpecificPartGroupBase<T>.PartValueCommitTriggersProperty = TypeSpecificPartBase<T>.PartValueCommitTriggersProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			TypeSpecificPartGroupBase<T>.StringValueConverterProperty = DependencyProperty.Register("StringValueConverter", typeof(IStringValueConverter<T>), typeof(TypeSpecificPartGroupBase<T>), new FrameworkPropertyMetadata(null, OnStringValueConverterChanged));
			// Value is the same property as on TypeSpecificPartBase<T>, so the default value is
			// copied from its metadata. Here it binds two-way by default, updates its source on
			// lost focus, and cannot be animated.
			TypeSpecificPartGroupBase<T>.ValueProperty = TypeSpecificPartBase<T>.ValueProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>), new FrameworkPropertyMetadata(TypeSpecificPartBase<T>.ValueProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, new CoerceValueCallback(OnCoerceValue), true, UpdateSourceTrigger.LostFocus));

		}
	}
}
