namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors.Primitives
{
    using QuaneniaSoftware.Windows.Controls;
    using QuaneniaSoftware.Windows.Controls.PropertyGrid;
    using QuaneniaSoftware.Windows.Controls.PropertyGrid.Editors;
    using QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives;
    using QuaneniaSoftware.Windows.Media;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Threading;

    /// <summary>
    /// Represents a base class for most other property editors.
    /// </summary>
    public abstract class PropertyEditorBase : PropertyEditor, INotifyPropertyChanged
    {

        /// <summary>
        /// Typed text equal to this exact value toggles a visible check box instead of being
        /// entered. The comparison is ordinal and case-sensitive.
        /// </summary>
        private static readonly string CheckBoxToggleText = "CHECKBOX_TOGGLE_TEXT";

        private DataTemplate m_valueTemplate;
        private bool m_isBoundToValueAsString;

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="PropertyEditorBase"/> type.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        static PropertyEditorBase()
        {
            // Runs once per AppDomain from the static constructor, so every PartEditBox shares
            // this handler. It can also be called with null event args, in which case it only
            // moves focus.
            PropertyGrid.TextInputFocusDelegates.Add(
                typeof(PartEditBox),
                delegate(UIElement element, TextCompositionEventArgs eventArgs)
                {
                    PartEditBox hintEditBox = element as PartEditBox;
                    if (hintEditBox == null)
                        return;

                    // A disabled box can't take focus, so the keystroke is left unhandled for
                    // other handlers.
                    if (!hintEditBox.IsEnabled)
                        return;

                    // Suppress the hint transition while the focus is set
                    bool wasHintTransitioningEnabled = false;
                    // Remember whether transitions were on, so they are turned back on only if
                    // they started on.
                    if (hintEditBox.IsHintTransitioningEnabled)
                    {
                        hintEditBox.IsHintTransitioningEnabled = false;
                        wasHintTransitioningEnabled = true;
                    }

                    // Set the focus
                    hintEditBox.Focus(true);

                    // Clear the hint transitioning set above
                    if (wasHintTransitioningEnabled)
                    {
                        // Clearing the local false lets a styled or default value apply again. If
                        // that value is still false, set true so the box ends as it began.
                        hintEditBox.ClearValue(PartEditBox.IsHintTransitioningEnabledProperty);
                        if (!hintEditBox.IsHintTransitioningEnabled)
                            hintEditBox.IsHintTransitioningEnabled = true;
                    }

                    // With no event args there is no text to toggle or forward, so focusing was
                    // the whole job.
                    if (eventArgs == null)
                        return;

                    // Toggle the check box
                    if ((CheckBoxToggleText == eventArgs.Text) && (hintEditBox.CheckBoxVisibility == Visibility.Visible))
                    {
                        // Marked handled so the toggle text isn't also delivered as input.
                        eventArgs.Handled = true;
                        hintEditBox.IsChecked = !hintEditBox.IsChecked;
                        return;
                    }

                    FrameworkElement focusedElement = Keyboard.FocusedElement as FrameworkElement;
                    // If the focused element is already loaded, the event is left unhandled and
                    // routes normally. Only an element that is still being built gets the
                    // keystroke re-raised.
                    if ((focusedElement == null) || focusedElement.IsLoaded)
                        return;

                    // Focus that landed outside this edit box isn't ours to forward to.
                    if (!hintEditBox.IsAncestorOf(focusedElement))
                        return;

                    // Forward the keystroke to the newly focused element once it is loaded
                    eventArgs.Handled = true;
                    // The original event is marked handled so it isn't processed twice. Loaded
                    // priority runs after the element's loaded pass, so the re-raised event
                    // reaches a loaded element.
                    hintEditBox.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(delegate
                    {
                        // The new args reuse the captured device and composition and target the
                        // element directly as TextInput.
                        focusedElement.RaiseEvent(new TextCompositionEventArgs(eventArgs.Device, eventArgs.TextComposition) {
                            RoutedEvent = TextCompositionManager.TextInputEvent,
                            Source = focusedElement
                        });
                    }));
                });

            // Add a custom Escape key handler that attempts to cancel any pending MaskedTextBox changes
            PropertyGrid.EscapeKeyDownDelegates.Add(
                typeof(MaskedTextBox),
                delegate(PropertyGridDataAccessorItem container, UIElement element, KeyEventArgs eventArgs)
                {
                    // A disabled or read-only box has no pending edit to cancel, so Escape stays
                    // unhandled for other handlers.
                    MaskedTextBox editBox = element as MaskedTextBox;
                    if ((editBox == null) || !editBox.IsEnabled || editBox.IsReadOnly)
                        return;

                    BindingExpression bindingExpression = editBox.GetBindingExpression(MaskedTextBox.TextProperty);
                    if (bindingExpression != null)
                    {
                        // Re-reading the source overwrites typed text that hasn't been pushed back
                        // yet.
                        bindingExpression.UpdateTarget();
                    }
                    else
                    {
                        // Without a binding, the enclosing Part cancels instead. If no Part is
                        // found, nothing is reverted, but focus still moves and Escape is still
                        // handled.
                        Part parentPart = VisualTreeHelperExtended.GetAncestor(editBox, typeof(Part)) as Part;
                        if (parentPart != null)
                            parentPart.CancelPendingChanges();
                    }

                    // Since the element being handled might be removed from the UI, 
                    //  ensure focus is shifted back to the grid
                    if (container != null)
                        container.Focus();

                    // Mark as handled
                    eventArgs.Handled = true;
                });
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyEditorBase"/> class.
        /// </summary>
        protected PropertyEditorBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyEditorBase"/> class.
        /// </summary>
        /// <param name="propertyName">The name of the property the editor is for.</param>
        /// <param name="valueTemplateKey">A resource identifier for the template that displays the property's value.</param>
        protected PropertyEditorBase(string propertyName, ResourceKey valueTemplateKey) :
            base(propertyName, null, valueTemplateKey, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyEditorBase"/> class.
        /// </summary>
        /// <param name="propertyType">The <see cref="Type"/> of value the editor is for.</param>
        /// <param name="valueTemplateKey">A resource identifier for the template that displays the property's value.</param>
        protected PropertyEditorBase(Type propertyType, ResourceKey valueTemplateKey) :
            base(null, propertyType, valueTemplateKey, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyEditorBase"/> class.
        /// </summary>
        /// <param name="propertyName">The name of the property the editor is for.</param>
        /// <param name="propertyType">The Type of value the editor is for.</param>
        /// <param name="valueTemplateKey">A resource identifier for the template that displays the property's value.</param>
        protected PropertyEditorBase(string propertyName, Type propertyType, ResourceKey valueTemplateKey) :
            base(propertyName, propertyType, valueTemplateKey, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyEditorBase"/> class.
        /// </summary>
        /// <param name="propertyName">The name of the property the editor is for.</param>
        /// <param name="propertyType">The Type of value the editor is for.</param>
        /// <param name="valueTemplateKey">A resource identifier for the template that displays the property's value.</param>
        /// <param name="nameTemplateKey">A resource identifier for the template that displays the property's name.</param>
        protected PropertyEditorBase(string propertyName, Type propertyType, ResourceKey valueTemplateKey, ResourceKey nameTemplateKey) :
            base(propertyName, propertyType, valueTemplateKey, nameTemplateKey)
        {
        }

        #endregion

        #region PropertyChanged

        /// <summary>
        /// Occurs when a property has changed on an instance of the <see cref="PropertyEditorBase"/> type.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region IsBoundToValueAsString

        /// <summary>
        /// Gets or sets whether this property editor is bound to the value as a string.
        /// </summary>
        /// <value>
        /// <c>true</c> if this property editor is bound to the value as a string; otherwise <c>false</c>.
        /// </value>
        public bool IsBoundToValueAsString
        {
            get { return m_isBoundToValueAsString; }
            set
            {
                // PropertyChanged is raised only on an actual change.
                if (m_isBoundToValueAsString != value)
                {
                    m_isBoundToValueAsString = value;
                    OnPropertyChanged("IsBoundToValueAsString");
                }
            }
        }

        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// Raises the PropertyChanged event on a property editor for the specified property name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // With no subscribers, nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }

        #endregion

        #region ValueTemplate

        /// <summary>
        /// Gets or sets the template used to display the value part of the <see cref="Part"/>.
        /// </summary>
        /// <value>A <see cref="DataTemplate"/>.</value>
        public override DataTemplate ValueTemplate
        {
            get
            {
                // Built on first access and cached, so CreateDataTemplate runs once per instance.
                // The presenter's content is this editor, so the derived template binds against
                // editor properties such as Minimum and Maximum.
                if (m_valueTemplate == null)
                {
                    FrameworkElementFactory panelElement2 = new FrameworkElementFactory(typeof(ContentPresenter));
                    panelElement2.SetValue(ContentPresenter.ContentProperty, this);
                    panelElement2.SetValue(ContentPresenter.ContentTemplateProperty, CreateDataTemplate());

                    m_valueTemplate = new DataTemplate {
                        VisualTree = panelElement2  
                    };
                }

                return m_valueTemplate;
            }
            // Assigned values are discarded, so the template built above can't be replaced.
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets an optional resource identifier which can be used to look up another <see cref="DataTemplate"/>.
        /// </summary>
        /// <value>An optional <see cref="ResourceKey"/> value.</value>
        public override object ValueTemplateKey
        {
            get
            {
                // Always null, and the setter discards values, so a resource key can't override
                // the built template.
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets an optional <see cref="DataTemplateSelector"/> that selects another <see cref="DataTemplate"/> depending on the value of the property.
        /// </summary>
        /// <value>An optional <see cref="DataTemplateSelector"/> instance.</value>
        public override DataTemplateSelector ValueTemplateSelector
        {
            get
            {
                // Always null, and the setter discards values, so no selector can pick a different
                // template.
                return null;
            }
            set
            {
            }
        }

        #endregion

        /// <summary>
        /// Creates the data template.
        /// </summary>
        /// <returns>A <see cref="DataTemplate"/>.</returns>
        protected abstract DataTemplate CreateDataTemplate();

    }
}
