using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Data;
using System.Windows.Input;
using p = QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
    /// <summary>
    /// Represents a base class for a single value editor.
    /// </summary>
    /// <typeparam name="T">The type of data edited.</typeparam>
    [System.ComponentModel.DesignTimeVisible(false)]
    public abstract class TypeSpecificEditBoxBase<T> : PartEditBox
    {
        // Fields

        private bool isCoercingValue;
        /// <summary>
        /// Guards the two-way sync between Value and IsChecked. Setting one raises the other's
        /// change handler, which would set the first again. With the flag set, the nested
        /// UpdateValueFromIsChecked call returns at once.
        /// </summary>
        private bool isUpdatingIsChecked;

        /// <summary>
        /// Identifies the <c>ValueChanged</c> routed event.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged",
            RoutingStrategy.Bubble,
            typeof(EventHandler<PropertyChangedRoutedEventArgs<T>>),
            typeof(TypeSpecificEditBoxBase<T>)
        );

        /// <summary>
        /// Identifies the <c>ValueChanging</c> routed event.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static readonly RoutedEvent ValueChangingEvent = EventManager.RegisterRoutedEvent(
            "ValueChanging",
            RoutingStrategy.Bubble,
            typeof(EventHandler<PropertyChangingRoutedEventArgs<T>>),
            typeof(TypeSpecificEditBoxBase<T>)
        );

        /// <summary>
        /// Identifies the <c>InitialValue</c> dependency property.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static readonly DependencyProperty InitialValueProperty = TypeSpecificPartBase<T>.InitialValueProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

        /// <summary>
        /// Identifies the <c>IsInitialValueAutoUpdated</c> dependency property.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static readonly DependencyProperty IsInitialValueAutoUpdatedProperty = TypeSpecificPartBase<T>.IsInitialValueAutoUpdatedProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

        /// <summary>
        /// Identifies the <c>IsNullAllowed</c> dependency property.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static readonly DependencyProperty IsNullAllowedProperty = TypeSpecificPartGroupBase<T>.IsNullAllowedProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// Identifies the <c>PartValueCancelTriggers</c> dependency property.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static readonly DependencyProperty PartValueCancelTriggersProperty = TypeSpecificPartBase<T>.PartValueCancelTriggersProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

        /// <summary>
        /// Identifies the <c>PartValueCommitTriggers</c> dependency property.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static readonly DependencyProperty PartValueCommitTriggersProperty = TypeSpecificPartBase<T>.PartValueCommitTriggersProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

        /// <summary>
        /// Identifies the <c>StringValueConverter</c> dependency property.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static readonly DependencyProperty StringValueConverterProperty = TypeSpecificPartGroupBase<T>.StringValueConverterProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(TypeSpecificEditBoxBase<T>.OnStringValueConverterChanged)));

        /// <summary>
        /// Identifies the <c>Value</c> dependency property.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
        public static readonly DependencyProperty ValueProperty = TypeSpecificPartBase<T>.ValueProperty.AddOwner(
            typeof(TypeSpecificEditBoxBase<T>),
            new FrameworkPropertyMetadata(
                TypeSpecificPartBase<T>.ValueProperty.DefaultMetadata.DefaultValue,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(TypeSpecificEditBoxBase<T>.OnValueChanged),
                new CoerceValueCallback(TypeSpecificEditBoxBase<T>.CoerceValueInternal),
                true,
                UpdateSourceTrigger.LostFocus
        ));

        /// <summary>
        /// Occurs when the <c>Value</c> property is changed.
        /// </summary>
        [System.ComponentModel.Description("Occurs when the Value property is changed.")]
        public event EventHandler<PropertyChangedRoutedEventArgs<T>> ValueChanged
        {
            add
            {
                this.AddHandler(TypeSpecificEditBoxBase<T>.ValueChangedEvent, value);
            }
            remove
            {
                this.RemoveHandler(TypeSpecificEditBoxBase<T>.ValueChangedEvent, value);
            }
        }

        /// <summary>
        /// Occurs when the <c>Value</c> property is changing.
        /// </summary>
        [System.ComponentModel.Description("Occurs when the Value property is changing.")]
        public event EventHandler<PropertyChangingRoutedEventArgs<T>> ValueChanging
        {
            add
            {
                this.AddHandler(TypeSpecificEditBoxBase<T>.ValueChangingEvent, value);
            }
            remove
            {
                this.RemoveHandler(TypeSpecificEditBoxBase<T>.ValueChangingEvent, value);
            }
        }

        /// <summary>
        /// Initializes the <see cref="TypeSpecificEditBoxBase{T}"/> class.
        /// </summary>
        static TypeSpecificEditBoxBase()
        {
        }

        /// <summary>
        /// Gets the effective value.
        /// </summary>
        /// <value>The effective value.</value>
        protected T EffectiveValue => (this.Value != null) ? this.Value : DefaultValueHelper.GetOrDefault<T>(this.InitialValue);

        /// <summary>
        /// Gets a value that will be used if the edit box has a <c>null</c> value.
        /// </summary>
        /// <value>A value that will be used if the edit box has a <c>null</c> value.</value>
        public T InitialValue
        {
            get
            {
                return (T)GetValue(TypeSpecificEditBoxBase<T>.InitialValueProperty);
            }
            set
            {
                SetValue(TypeSpecificEditBoxBase<T>.InitialValueProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="P:PartValueInitialValue" /> should be automatically updated to the next valid <see cref="P:PartValueIncrement" /> that a user's mouse wheel interaction would provide.
        /// </summary>
        /// <value>
        /// <c>true</c> if the <see cref="P:PartValueInitialValue" /> should be automatically updated to the next valid <see cref="P:PartValueIncrement" /> that a user's mouse wheel interaction would provide; otherwise, <c>false</c>.
        /// </value>
        public bool IsInitialValueAutoUpdated
        {
            get
            {
                return (bool)GetValue(TypeSpecificEditBoxBase<T>.IsInitialValueAutoUpdatedProperty);
            }
            set
            {
                SetValue(TypeSpecificEditBoxBase<T>.IsInitialValueAutoUpdatedProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether null is allowed as a <c>Value</c>.
        /// </summary>
        /// <value><c>true</c> if null is allowed as a <c>Value</c>; otherwise, <c>false</c>.</value>
        public bool IsNullAllowed
        {
            get
            {
                return (bool)GetValue(TypeSpecificEditBoxBase<T>.IsNullAllowedProperty);
            }
            set
            {
                SetValue(TypeSpecificEditBoxBase<T>.IsNullAllowedProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the cancel triggers to use when a <c>Value</c> is changing.
        /// </summary>
        /// <value>
        /// The cancel triggers to use when a <c>Value</c> is changing.
        /// </value>
        public PartValueCancelTriggers PartValueCancelTriggers
        {
            get
            {
                return (PartValueCancelTriggers)GetValue(TypeSpecificEditBoxBase<T>.PartValueCancelTriggersProperty);
            }
            set
            {
                SetValue(TypeSpecificEditBoxBase<T>.PartValueCancelTriggersProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the commit triggers to use when a <c>Value</c> is changing.
        /// </summary>
        /// <value>
        /// The commit triggers to use when a <c>Value</c> is changing.
        /// </value>
        public PartValueCommitTriggers PartValueCommitTriggers
        {
            get
            {
                return (PartValueCommitTriggers)GetValue(TypeSpecificEditBoxBase<T>.PartValueCommitTriggersProperty);
            }
            set
            {
                SetValue(TypeSpecificEditBoxBase<T>.PartValueCommitTriggersProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the converter to use when converting to and from strings.
        /// </summary>
        /// <value>The converter to use when converting to and from strings.</value>
        public IStringValueConverter<T> StringValueConverter
        {
            get
            {
                return (IStringValueConverter<T>)GetValue(TypeSpecificEditBoxBase<T>.StringValueConverterProperty);
            }
            set
            {
                SetValue(TypeSpecificEditBoxBase<T>.StringValueConverterProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        public T Value
        {
            get
            {
                return (T)GetValue(TypeSpecificEditBoxBase<T>.ValueProperty);
            }
            set
            {
                SetValue(TypeSpecificEditBoxBase<T>.ValueProperty, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeSpecificEditBoxBase{T}"/> class.
        /// </summary>
        protected TypeSpecificEditBoxBase()
        {
        }

        /// <summary>
        /// Coerces the specified value.
        /// </summary>
        /// <param name="value">The value to coerce.</param>
        /// <returns>A coerced value.</returns>
        protected virtual T CoerceValue(T value)
        {
            // The default keeps the value unchanged. Whatever an override returns is still offered
            // to ValueChanging handlers before it is stored.
            return value;
        }

        /// <summary>
        /// Converts text to the appropriate type using the <c>StringValueConverter</c> or overridden logic.
        /// </summary>
        /// <param name="text">The text to convert.</param>
        /// <returns>The converted text.</returns>
        protected internal virtual T ConvertFromString(string text)
        {
            // The base has no conversion. Derived editors must override this before any text is
            // converted to a value.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Converts a value to a string using the <c>StringValueConverter</c> or overridden logic.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>A string representing the specified value.</returns>
        protected internal virtual string ConvertToString(T value)
        {
            // Like ConvertFromString, the base throws, so derived editors must override this to
            // produce text.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Called before the <see cref="E:PartBase.CanExecuteNullifyValue" /> event occurs.
        /// </summary>
        /// <param name="e">A <see cref="CanExecuteRoutedEventArgs" /> that contains the event data.</param>
        protected override void OnCanExecuteNullifyValue(CanExecuteRoutedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("Global.ParamCannotBeNull");
            }

            // Nullify is offered only while there is a non-null Value. Handled stops the query
            // from routing on to ancestors.
            e.CanExecute = (this.Value != null);
            e.Handled = true;
        }

        /// <summary>
        /// Returns an <see cref="AutomationPeer" /> for use by the automation infrastructure.
        /// </summary>
        /// <returns>An automation peer for this instance.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new TypeSpecificEditBoxBaseAutomationPeer<T>(this);
        }

        /// <summary>
        /// Invoked when an unhandled <see cref="E:Control.DecrementValue" /> routed event reaches an element in its route that is derived from this class.
        /// </summary>
        /// <param name="e">A <see cref="ExecutedRoutedEventArgs" /> that contains the event data.</param>
        protected override void OnExecutedDecrementValue(ExecutedRoutedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("Global.ParamCannotBeNull");
            }

            base.OnExecutedDecrementValue(e);

            // The binding is pushed only when the base actually performed the decrement. An
            // unhandled command leaves the source alone.
            if (e.Handled)
            {
                this.UpdateValueBinding();
            }
        }

        /// <summary>
        /// Invoked when an unhandled <see cref="E:Control.IncrementValue" /> routed event reaches an element in its route that is derived from this class.
        /// </summary>
        /// <param name="e">A <see cref="ExecutedRoutedEventArgs" /> that contains the event data.</param>
        protected override void OnExecutedIncrementValue(ExecutedRoutedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("Global.ParamCannotBeNull");
            }

            base.OnExecutedIncrementValue(e);

            // Same rule as for decrement: the source is updated only after a handled increment.
            if (e.Handled)
            {
                this.UpdateValueBinding();
            }
        }

        /// <summary>
        /// Called before the <see cref="E:PartBase.ExecutedNullifyValue" /> event occurs.
        /// </summary>
        /// <param name="e">An <see cref="ExecutedRoutedEventArgs" /> that contains the event data.</param>
        protected override void OnExecutedNullifyValue(ExecutedRoutedEventArgs e)
        {
            // A read-only editor ignores nullify and leaves Value as it is.
            if (this.IsReadOnly) return;

            // default(T) is null for reference and nullable types. The set still goes through
            // coercion and ValueChanging, so a handler can cancel it. On success OnValueChanged
            // clears IsChecked.
            this.Value = default(T);
            // This pushes the cleared value at once unless focus is still inside the editor. In
            // that case the focus-leaving path pushes it later.
            this.UpdateValueBinding();
        }

        /// <summary>
        /// Called when <c>IsChecked</c> changes.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected override void OnIsCheckedChanged(bool oldValue, bool newValue)
        {
            base.OnIsCheckedChanged(oldValue, newValue);
            // Checking restores EffectiveValue, which is Value or the InitialValue-based fallback.
            // Unchecking sets Value to default(T).
            this.UpdateValueFromIsChecked(false);
        }

        /// <summary>
        /// Raises the <see cref="FrameworkElement.IsKeyboardFocusWithinChanged" /> event.
        /// </summary>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsKeyboardFocusWithinChanged(e);
            // Only focus leaving the editor matters here. Gaining focus, or moving between inner
            // elements, does nothing.
            if (this.IsKeyboardFocusWithin) return;

            var focusScope = FocusManager.GetFocusScope(this);
            var focusedElement = Keyboard.FocusedElement;

            // If no element holds keyboard focus, nothing is pushed here.
            if (focusedElement is DependencyObject focusedDependencyObject)
            {
                // The source is pushed only when focus lands in a different focus scope. A move
                // inside the same scope is not handled here.
                if (focusScope != FocusManager.GetFocusScope(focusedDependencyObject))
                {
                    this.UpdateValueBinding();
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:ValueChanged" /> event.
        /// </summary>
        /// <param name="e">A <see cref="PropertyChangedRoutedEventArgs{T}"/> that contains the event data.</param>
        protected virtual void OnValueChanged(PropertyChangedRoutedEventArgs<T> e)
        {
            // IsChecked is brought in line before the event is raised. Handlers therefore see
            // IsChecked already matching the new Value's nullness.
            this.UpdateValueFromIsChecked(true);
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Raises the <see cref="E:ValueChanging" /> event.
        /// </summary>
        /// <param name="e">A <see cref="PropertyChangingRoutedEventArgs{T}"/> that contains the event data.</param>
        protected virtual void OnValueChanging(PropertyChangingRoutedEventArgs<T> e)
        {
            base.RaiseEvent(e);
        }

        /// <summary>
        /// Coerces the value for the <see cref="TypeSpecificEditBoxBase{T}.ValueProperty" /> dependency property.
        /// </summary>
        /// <param name="d">The instance owning the property being coerced.</param>
        /// <param name="value">The value to coerce.</param>
        /// <returns>The coerced value.</returns>
        private static object CoerceValueInternal(DependencyObject d, object value)
        {
            if (d is TypeSpecificEditBoxBase<T> edit)
            {
                // Cancelling below sets Value again, which re-enters this callback. The flag makes
                // that nested pass return the value as-is, without a second ValueChanging or
                // another CoerceValue call.
                if (edit.isCoercingValue)
                {
                    return value;
                }
                else
                {
                    edit.isCoercingValue = true;
                    try
                    {
                        var coercedValue = edit.CoerceValue((T)value);

                        // OldValue is the value currently stored and NewValue is the result of
                        // CoerceValue. The callback returns e.NewValue, not coercedValue, so the
                        // args' content after the handlers run decides what is stored.
                        var e = new PropertyChangingRoutedEventArgs<T>(TypeSpecificEditBoxBase<T>.ValueChangingEvent, edit.Value, coercedValue)
                        {
                            Source = edit
                        };
                        edit.OnValueChanging(e);

                        if (e.Cancel)
                        {
                            // On cancel the old value is both assigned and returned, so Value ends
                            // unchanged. The assignment re-enters coercion, which the flag passes
                            // straight through.
                            edit.Value = e.OldValue;
                            return e.OldValue;
                        }
                        else
                        {
                            return e.NewValue;
                        }
                    }
                    finally
                    {
                        // Clearing in finally means an exception from CoerceValue or a handler
                        // cannot leave the flag set. A stuck flag would make every later coercion
                        // skip CoerceValue and ValueChanging.
                        edit.isCoercingValue = false;
                    }
                }
            }
            // Owners that are not this editor type get the value back unchanged.
            return value;
        }

        /// <summary>
        /// Called when the value for the <see cref="TypeSpecificEditBoxBase{T}.StringValueConverterProperty" /> property is changed.
        /// </summary>
        /// <param name="d">The <see cref="DependencyObject" /> on which the property has been changed.</param>
        /// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
        private static void OnStringValueConverterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is TypeSpecificEditBoxBase<T> editBox)
            {
                var peer = UIElementAutomationPeer.FromElement(editBox);
                // A peer exists only once automation has asked for one, so the null check skips
                // the call otherwise. Invalidating makes an existing peer re-read its properties.
                peer?.InvalidatePeer();
            }
        }

        /// <summary>
        /// Called when the value for the <see cref="TypeSpecificEditBoxBase&lt;T&gt;.ValueProperty" /> property is changed.
        /// </summary>
        /// <param name="d">The <see cref="DependencyObject" /> on which the property has been changed.</param>
        /// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is TypeSpecificEditBoxBase<T> editBox)
            {
                // With auto-update on, each non-null Value is copied into InitialValue, which
                // EffectiveValue falls back to. For example, going from 5 to null leaves
                // InitialValue at 5, so checking IsChecked again restores 5.
                if (editBox.IsInitialValueAutoUpdated)
                {
                    if (e.NewValue != null)
                    {
                        // The Equals check avoids setting InitialValue to a value it already
                        // equals. A null new value never overwrites InitialValue.
                        if (!e.NewValue.Equals(editBox.InitialValue))
                        {
                            editBox.InitialValue = (T)e.NewValue;
                        }
                    }
                }

                var args = new PropertyChangedRoutedEventArgs<T>(ValueChangedEvent, (T)e.OldValue, (T)e.NewValue)
                {
                    Source = editBox
                };
                // InitialValue is updated first, so ValueChanged handlers already see it in its
                // new state.
                editBox.OnValueChanged(args);

                // The automation event is raised only when a peer of this editor's own peer type
                // already exists.
                if (UIElementAutomationPeer.FromElement(editBox) is TypeSpecificEditBoxBaseAutomationPeer<T> peer)
                {
                    peer.RaiseConvertedValueChanged((T)e.OldValue, (T)e.NewValue);
                }
            }
        }

        /// <summary>
        /// Called when it's time to update the <see cref="TypeSpecificEditBoxBase{T}.Value" /> from the underlying <c>IsChecked</c> state.
        /// </summary>
        /// <param name="fromValue"><c>true</c> if the <see cref="TypeSpecificEditBoxBase{T}.Value" /> change originated the call; otherwise, <c>false</c>.</param>
        private void UpdateValueFromIsChecked(bool fromValue)
        {
            if (isUpdatingIsChecked) return;
            isUpdatingIsChecked = true;

            try
            {
                // fromValue true means Value changed, so IsChecked follows Value's nullness. False
                // means IsChecked changed, so Value is set from it.
                if (fromValue)
                {
                    this.IsChecked = (this.Value != null);
                }
                else
                {
                    // Checking while Value is null fills it with EffectiveValue rather than
                    // leaving it empty.
                    this.Value = this.IsChecked ? this.EffectiveValue : default(T);
                }
            }
            finally
            {
                isUpdatingIsChecked = false;
            }
        }

        /// <summary>
        /// Updates the value binding if it's required.
        /// </summary>
        private void UpdateValueBinding()
        {
            // Only update the binding if we are setup
            // to update the property in the binding, rather than allow the end
            // user to do it, because this control has already done it.
            var bindingExpression = this.GetBindingExpression(TypeSpecificEditBoxBase<T>.ValueProperty);
            if (bindingExpression != null)
            {
                var binding = bindingExpression.ParentBinding;
                if (binding != null)
                {
                    // Only LostFocus and Default triggers are pushed here. The Value property's
                    // own default trigger is LostFocus. PropertyChanged bindings update
                    // themselves, and Explicit ones are left to the caller.
                    if (binding.UpdateSourceTrigger == UpdateSourceTrigger.LostFocus || binding.UpdateSourceTrigger == UpdateSourceTrigger.Default)
                    {
                        // While focus is still inside, the push is deferred.
                        // OnIsKeyboardFocusWithinChanged performs it when focus leaves to another
                        // focus scope.
                        if (this.IsKeyboardFocusWithin)
                        {
                            return;
                        }
                        else
                        {
                            bindingExpression.UpdateSource();
                        }
                    }
                }
            }
        }
    }
}
