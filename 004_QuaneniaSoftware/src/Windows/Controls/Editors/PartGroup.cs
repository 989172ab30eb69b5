using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents a composite UI part that is an item of a multi-part <see cref="PartEditBox"/> and can contain nested parts.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class PartGroup : SlottedItemsControl {

		// Fields
		private bool isSelectedInternal;

		// Dependency properties
		/// <summary>Identifies the <see cref="BackgroundEditable"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundEditableProperty = Part.BackgroundEditableProperty.AddOwner(typeof(PartGroup));
		/// <summary>Identifies the <see cref="BackgroundNonEditable"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundNonEditableProperty = Part.BackgroundNonEditableProperty.AddOwner(typeof(PartGroup));
		/// <summary>Identifies the <see cref="ForegroundEditable"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundEditableProperty = Part.ForegroundEditableProperty.AddOwner(typeof(PartGroup));
		/// <summary>Identifies the <see cref="ForegroundNonEditable"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundNonEditableProperty = Part.ForegroundNonEditableProperty.AddOwner(typeof(PartGroup));
		/// <summary>Identifies the <see cref="Hint"/> dependency property.</summary>
		public static readonly DependencyProperty HintProperty = HintProperties.HintProperty.AddOwner(typeof(PartGroup));
		/// <summary>Identifies the <see cref="HintTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty HintTemplateProperty = HintProperties.HintTemplateProperty.AddOwner(typeof(PartGroup));
		/// <summary>Identifies the <see cref="HintTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty HintTemplateSelectorProperty = HintProperties.HintTemplateSelectorProperty.AddOwner(typeof(PartGroup));
		/// <summary>Identifies the <see cref="IsChecked"/> dependency property.</summary>
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsCheckedChanged)));
		/// <summary>Identifies the <see cref="IsDisabledWhenUnchecked"/> dependency property.</summary>
		public static readonly DependencyProperty IsDisabledWhenUncheckedProperty = DependencyProperty.Register("IsDisabledWhenUnchecked", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsDisabledWhenUncheckedChanged)));
		/// <summary>Identifies the <see cref="IsFocusMovedOnTerminalMatches"/> dependency property.</summary>
		public static readonly DependencyProperty IsFocusMovedOnTerminalMatchesProperty = Part.IsFocusMovedOnTerminalMatchesProperty.AddOwner(typeof(PartGroup));
		/// <summary>Identifies the <see cref="IsHintAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsHintAllowedProperty;
		/// <summary>
		/// IsHintAllowed is read-only from outside and defaults to true. It goes false when a click
		/// or focus meets a visible hint, and back to true when focus within the presenter changes.
		/// </summary>
		private static readonly DependencyPropertyKey IsHintAllowedPropertyKey = DependencyProperty.RegisterReadOnly("IsHintAllowed", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true));
		/// <summary>Identifies the <see cref="IsHintTransitioningEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsHintTransitioningEnabledProperty = DependencyProperty.Register("IsHintTransitioningEnabled", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true, null, new CoerceValueCallback(CoerceIsHintTransitioningEnabled)));
		/// <summary>Identifies the <see cref="IsHintVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsHintVisibleProperty = DependencyProperty.Register("IsHintVisible", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true, null, new CoerceValueCallback(CoerceIsHintVisible)));
		/// <summary>Identifies the <see cref="IsReadOnly"/> dependency property.</summary>
		public static readonly DependencyProperty IsReadOnlyProperty = Part.IsReadOnlyProperty.AddOwner(typeof(PartGroup));
		/// <summary>Identifies the <see cref="IsSelectable"/> dependency property.</summary>
		public static readonly DependencyProperty IsSelectableProperty = DependencyProperty.Register("IsSelectable", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(OnIsSelectableChanged)));
		/// <summary>Identifies the <see cref="IsSelected"/> dependency property.</summary>
		public static readonly DependencyProperty IsSelectedProperty;
		/// <summary>
		/// IsSelected is read-only from outside and coerced, so a true value holds only while
		/// keyboard focus is inside the group. It is re-coerced whenever focus within changes, so
		/// leaving the group turns it back to false.
		/// </summary>
		private static readonly DependencyPropertyKey IsSelectedPropertyKey = DependencyProperty.RegisterReadOnly("IsSelected", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsSelectedChanged), CoerceIsSelected));
		/// <summary>Identifies the <see cref="ParentEditBox"/> dependency property.</summary>
		public static readonly DependencyProperty ParentEditBoxProperty = DependencyProperty.Register("ParentEditBox", typeof(PartEditBox), typeof(PartGroup), new FrameworkPropertyMetadata(null));
		/// <summary>Identifies the <see cref="SpinBehavior"/> dependency property.</summary>
		public static readonly DependencyProperty SpinBehaviorProperty = Part.SpinBehaviorProperty.AddOwner(typeof(PartGroup));
		private static System.Windows.Data.Binding parentEditBoxBinding;
		private static System.Windows.Data.RelativeSource relativeSource;

		// Routed Events
		/// <summary>Identifies the <see cref="IsSelectableChanged"/> event.</summary>
		public static readonly RoutedEvent IsSelectableChangedEvent;
		/// <summary>Identifies the <see cref="IsSelectedChanged"/> event.</summary>
		public static readonly RoutedEvent IsSelectedChangedEvent;

		/// <summary>
		/// Occurs when the <see cref="IsSelectable"/> property is changed.
		/// </summary>
		[Description("Occurs when the IsSelectable property is changed.")]
		public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsSelectableChanged {
			add { AddHandler(PartGroup.IsSelectableChangedEvent, value); }
			remove { RemoveHandler(PartGroup.IsSelectableChangedEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="IsSelected"/> property is changed.
		/// </summary>
		[Description("Occurs when the IsSelected property is changed.")]
		public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsSelectedChanged {
			add { AddHandler(PartGroup.IsSelectedChangedEvent, value); }
			remove { RemoveHandler(PartGroup.IsSelectedChangedEvent, value); }
		}

		/// <summary>
		/// Initializes static members of the <see cref="PartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PartGroup() {
			// Configure bindings
			parentEditBoxBinding = new System.Windows.Data.Binding() {
				RelativeSource = new System.Windows.Data.RelativeSource(System.Windows.Data.RelativeSourceMode.FindAncestor, typeof(PartEditBox), 1)
			};

			// CLR registration
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PartGroup), new FrameworkPropertyMetadata(typeof(PartGroup)));
			// IsEnabled depends on IsChecked and IsDisabledWhenUnchecked, so any change to either
			// of them must call CoerceValue on IsEnabled, as both change handlers do.
			UIElement.IsEnabledProperty.OverrideMetadata(typeof(PartGroup), new FrameworkPropertyMetadata(true, null, new CoerceValueCallback(CoerceIsEnabled)));

			// WPF registration
			IsHintAllowedProperty = PartGroup.IsHintAllowedPropertyKey.DependencyProperty;
			IsSelectedProperty = PartGroup.IsSelectedPropertyKey.DependencyProperty;

			// Routed Events
			IsSelectableChangedEvent = EventManager.RegisterRoutedEvent("IsSelectableChanged", RoutingStrategy.Direct, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(PartGroup));
			// Direct routing means only handlers attached to the raising group receive these
			// events. Nothing bubbles to ancestors.
			IsSelectedChangedEvent = EventManager.RegisterRoutedEvent("IsSelectedChanged", RoutingStrategy.Direct, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(PartGroup));
		}

		/// <summary>
		/// Initializes a new instance of the <c>PartGroup</c> class.
		/// </summary>
		public PartGroup() {
			// Every group shares one Binding created in the static constructor. It finds the
			// nearest ancestor PartEditBox, so ParentEditBox is null outside one.
			SetBinding(PartGroup.ParentEditBoxProperty, parentEditBoxBinding);

			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveToLineStart, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(EditCommands.MoveToLineStart, Key.Home, ModifierKeys.None));

			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveLeft, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(EditCommands.MoveLeft, Key.Left, ModifierKeys.None));

			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveRight, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(EditCommands.MoveRight, Key.Right, ModifierKeys.None));

			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveToLineEnd, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(EditCommands.MoveToLineEnd, Key.End, ModifierKeys.None));

			this.CommandBindings.Add(new CommandBinding(EditCommands.SelectAll, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(EditCommands.SelectAll, Key.A, ModifierKeys.Control));

			// These coercions apply the rules to the default values. IsChecked and
			// IsDisabledWhenUnchecked both default to false, so the group starts enabled. No
			// presenter exists yet, so IsHintVisible keeps its requested value.
			this.CoerceValue(UIElement.IsEnabledProperty);
			this.CoerceValue(IsHintVisibleProperty);

			// The CollectionChanged subscription is made only when ConsolidatedItems exists at
			// construction.
			if (this.ConsolidatedItems != null)
				((INotifyCollectionChanged)this.ConsolidatedItems).CollectionChanged += new NotifyCollectionChangedEventHandler(this.OnItemsCollectionChanged);

			this.Loaded += new RoutedEventHandler(this.OnLoaded);
			this.LostFocus += new RoutedEventHandler(this.OnMyLostFocus);
			this.Unloaded += new RoutedEventHandler(this.OnUnloaded);

			// The group is not loaded yet at this point, so this coerces
			// IsHintTransitioningEnabled to false whatever value was requested.
			this.CoerceValue(IsHintTransitioningEnabledProperty);
		}

		#region Dependency Property Callbacks and Coercion

		/// <summary>
		/// Coerces the <see cref="System.Windows.UIElement.IsEnabledProperty"/> value before any change callbacks are invoked.
		/// </summary>
		/// <param name="element">The <see cref="DependencyObject"/> on which the value is set.</param>
		/// <param name="value">The value to be applied.</param>
		/// <returns>The coerced value.</returns>
		private static object CoerceIsEnabled(DependencyObject element, object value) {
			PartGroup partGroup = element as PartGroup;
			if ((partGroup != null) && partGroup.IsDisabledWhenUnchecked) {
				if (!partGroup.IsChecked)
					return false;
			}

			// Overriding the IsEnabled metadata replaced the inherited coercion, so the base
			// class's callback is looked up on SlottedItemsControl and run by hand. Reading
			// SlottedItemsControl's metadata rather than this type's keeps this method from
			// calling itself. An unchecked group that is disabled when unchecked returns false
			// before this point, so the base callback never sees that case.
			PropertyMetadata metadata = UIElement.IsEnabledProperty.GetMetadata(System.Windows.DependencyObjectType.FromSystemType(typeof(SlottedItemsControl)));
			if (metadata != null) {
				CoerceValueCallback baseCoerce = metadata.CoerceValueCallback;
				if (baseCoerce != null)
					value = baseCoerce(element, value);
			}

			return value;
		}

		/// <summary>
		/// Coerces the <see cref="IsHintTransitioningEnabledProperty"/> value before any change callbacks are invoked.
		/// </summary>
		/// <param name="element">The <see cref="DependencyObject"/> on which the value is set.</param>
		/// <param name="value">The value to be applied.</param>
		/// <returns>The coerced value.</returns>
		private static object CoerceIsHintTransitioningEnabled(DependencyObject element, object value) {
			PartGroup partGroup = element as PartGroup;
			// Transitions are forced off until the group is loaded, so the first display and the
			// state after unload do not animate. The value is re-coerced in the constructor and on
			// Loaded and Unloaded.
			if ((partGroup != null) && !partGroup.IsLoaded)
				return false;

			return value;
		}

		/// <summary>
		/// Coerces the <see cref="IsHintVisibleProperty"/> value before any change callbacks are invoked.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the value is set.</param>
		/// <param name="value">The value to be applied.</param>
		/// <returns>The coerced value.</returns>
		private static object CoerceIsHintVisible(DependencyObject d, object value) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null)
				return partGroup.CoerceIsHintVisible((bool)value);
			return value;
		}

		/// <summary>
		/// Called during <see cref="IsSelectedProperty"/> value evaluation.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the value is set.</param>
		/// <param name="value">The value to be applied.</param>
		/// <returns>The coerced value.</returns>
		private static object CoerceIsSelected(DependencyObject d, object value) {
			PartGroup partGruop = d as PartGroup;
			// A request for true becomes the current focus-within state, and false always passes
			// through. For example, setting true with focus in a child part gives true, while
			// setting true with focus elsewhere gives false.
			if ((partGruop != null) && (bool)value)
				return partGruop.IsKeyboardFocusWithin;

			return value;
		}

		/// <summary>
		/// Called when the <see cref="IsCheckedProperty"/> value has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the value is set.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> that contains the values.</param>
		private static void OnIsCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null)
				partGroup.OnIsCheckedChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		/// <summary>
		/// Called when the <see cref="IsDisabledWhenUncheckedProperty"/> value has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the value is set.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> that contains the values.</param>
		private static void OnIsDisabledWhenUncheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null)
				partGroup.OnIsDisabledWhenUncheckedChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		/// <summary>
		/// Called when the <see cref="IsSelectableProperty"/> value has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the value is set.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> that contains the values.</param>
		private static void OnIsSelectableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null) {

				var eventArgs = new BooleanPropertyChangedRoutedEventArgs(IsSelectableChangedEvent, (bool)e.OldValue, (bool)e.NewValue);
				// The source is set to the group so handlers receive the PartGroup itself.
				eventArgs.Source = partGroup;

				partGroup.RaiseEvent(eventArgs);

				// The IsSelectableChanged event is raised before the flag is recomputed, so its
				// handlers still see the old IsSingleSelectableItem value.
				partGroup.UpdateIsSingleSelectableItem();
			}
		}

		/// <summary>
		/// Called when the <see cref="IsSelectedProperty"/> value has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the value is set.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> that contains the values.</param>
		private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null) {

				var eventArgs = new BooleanPropertyChangedRoutedEventArgs(IsSelectedChangedEvent, (bool)e.OldValue, (bool)e.NewValue);
				eventArgs.Source = partGroup;

				partGroup.RaiseEvent(eventArgs);
			}
		}

		#endregion Dependency Property Callbacks and Coercion


		#region Properties

		/// <summary>
		/// Gets or sets the brush used to color the background of an editable <see cref="Part"/>.
		/// </summary>
		/// <value>
		/// The brush used to color the background of an editable <see cref="Part"/>.
		/// The default value is <see langword="null"/>.
		/// </value>
		public Brush BackgroundEditable {
			get { return (Brush)GetValue(BackgroundEditableProperty); }
			set { SetValue(BackgroundEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used to color the background of a non-editable <see cref="Part"/>.
		/// </summary>
		/// <value>
		/// The brush used to color the background of a non-editable <see cref="Part"/>.
		/// The default value is <see langword="null"/>.
		/// </value>
		public Brush BackgroundNonEditable {
			get { return (Brush)GetValue(BackgroundNonEditableProperty); }
			set { SetValue(BackgroundNonEditableProperty, value); }
		}

		/// <summary>
		/// Called before the <see cref="IsHintVisibleProperty"/> value is evaluated.
		/// </summary>
		/// <param name="value">The value to be applied.</param>
		/// <returns>The coerced value.</returns>
		protected virtual bool CoerceIsHintVisible(bool value) {
			// The hint shows only while the items presenter does not hold keyboard focus. Before a
			// template supplies a presenter, the requested value passes through unchanged. For
			// example, with true requested and a part focused, the result is false; with no
			// presenter, the result is true.
			return (value && (this.ItemsPresenter != null) ? !this.ItemsPresenter.IsKeyboardFocusWithin : value);
		}

		/// <summary>
		/// Gets or sets the brush used to color the presenter's foreground if the <see cref="PartEditBox"/> is editable.
		/// </summary>
		/// <value>
		/// The brush used to color the presenter's foreground if the <see cref="PartEditBox"/> is editable.
		/// The default value is <see langword="null"/>.
		/// </value>
		public Brush ForegroundEditable {
			get { return (Brush)GetValue(ForegroundEditableProperty); }
			set { SetValue(ForegroundEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used to color the presenter's foreground if the <see cref="PartEditBox"/> is not editable.
		/// </summary>
		/// <value>
		/// The brush used to color the presenter's foreground if the <see cref="PartEditBox"/> is not editable.
		/// The default value is <see langword="null"/>.
		/// </value>
		public Brush ForegroundNonEditable {
			get { return (Brush)GetValue(ForegroundNonEditableProperty); }
			set { SetValue(ForegroundNonEditableProperty, value); }
		}

		/// <summary>
		/// Returns the data bound hint.
		/// </summary>
		/// <value>The data bound hint.</value>
		public object Hint {
			get { return GetValue(HintProperty); }
			set { SetValue(HintProperty, value); }
		}

		/// <summary>
		/// Returns the data bound hint template.
		/// </summary>
		/// <value>The data bound hint template.</value>
		public DataTemplate HintTemplate {
			get { return (DataTemplate)GetValue(HintTemplateProperty); }
			set { SetValue(HintTemplateProperty, value); }
		}

		/// <summary>
		/// Returns the data bound hint template selector.
		/// </summary>
		/// <value>The data bound hint template selector.</value>
		public DataTemplateSelector HintTemplateSelector {
			get { return (DataTemplateSelector)GetValue(HintTemplateSelectorProperty); }
			set { SetValue(HintTemplateSelectorProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value specifying if the group is checked.
		/// </summary>
		/// <value>A value specifying if the group is checked; otherwise, <see langword="false"/>. The default value is <see langword="false"/>.</value>
		public bool IsChecked {
			get { return (bool)GetValue(IsCheckedProperty); }
			set { SetValue(IsCheckedProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value specifying if the <see cref="PartGroup"/> is disabled when unchecked.
		/// </summary>
		/// <value>
		/// A value specifying if the <see cref="PartGroup"/> is disabled when unchecked;
		/// otherwise, <see langword="false"/>. The default value is <see langword="false"/>.
		/// </value>
		public bool IsDisabledWhenUnchecked {
			get { return (bool)GetValue(IsDisabledWhenUncheckedProperty); }
			set { SetValue(IsDisabledWhenUncheckedProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether focus is moved to the next term group when a group of parts matches the input exactly.
		/// </summary>
		/// <value>
		/// A value indicating whether focus is moved to the next term group when a group of parts
		/// matches the input exactly. The default value is <see langword="true"/>.
		/// </value>
		public bool IsFocusMovedOnTerminalMatches {
			get { return (bool)GetValue(IsFocusMovedOnTerminalMatchesProperty); }
			set { SetValue(IsFocusMovedOnTerminalMatchesProperty, value); }
		}

		/// <summary>
		/// Gets whether hint is allowed to be shown anymore.
		/// </summary>
		/// <value>Whether the hint is allowed to be shown anymore.</value>
		public bool IsHintAllowed {
			get { return (bool)GetValue(IsHintAllowedProperty); }
			private set { SetValue(IsHintAllowedPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets whether hint transitioning is enabled.
		/// </summary>
		/// <value>A value indicating whether hint transitioning is enabled. The default value is <see langword="true"/>.</value>
		public bool IsHintTransitioningEnabled {
			get { return (bool)GetValue(IsHintTransitioningEnabledProperty); }
			set { SetValue(IsHintTransitioningEnabledProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether hint is visible.
		/// </summary>
		/// <value>Whether hint is visible.</value>
		public bool IsHintVisible {
			get { return (bool)GetValue(IsHintVisibleProperty); }
			set { SetValue(IsHintVisibleProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this part is read-only.
		/// </summary>
		/// <value>
		/// A value indicating whether this part is read-only. The default value is <see langword="false"/>.
		/// </value>
		public bool IsReadOnly {
			get { return (bool)GetValue(IsReadOnlyProperty); }
			set { SetValue(IsReadOnlyProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this group can be selected.
		/// </summary>
		/// <value>
		/// A value indicating whether this part can be selected. The default value is <see langword="true"/>.
		/// </value>
		public bool IsSelectable {
			get { return (bool)GetValue(IsSelectableProperty); }
			set { SetValue(IsSelectableProperty, value); }
		}

		/// <summary>
		/// Gets a value specifying if the group is selected.
		/// </summary>
		/// <value>A value specifying if the group is selected; otherwise, <see langword="false"/>. The default value is <see langword="false"/>.</value>
		public bool IsSelected {
			get { return (bool)GetValue(IsSelectedProperty); }
			internal set { SetValue(IsSelectedPropertyKey, value); }
		}

		/// <summary>
		/// Returns a value indicating if the initial load of the <see cref="PartGroup"/> should be delayed.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the initial load of the <see cref="PartGroup"/> should be delayed; otherwise, <see langword="false"/>.
		/// </value>
		internal override bool IsLoadDelayed { get { return ((this.ActualWidth > 0) && (this.ActualWidth <= 5)) || base.IsLoadDelayed; } }

		/// <summary>
		/// Returns a value indicating if the <see cref="PartGroup"/> can be scrolled out of view.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the <see cref="PartGroup"/> can be scrolled out of view; otherwise, <see langword="false"/>.
		/// </value>
		internal override bool IsScrollable { get { return false; } }

		/// <summary>
		/// Gets or sets the owning <see cref="PartEditBox"/>.
		/// </summary>
		/// <value>
		/// The owning <see cref="PartEditBox"/>.
		/// </value>
		public PartEditBox ParentEditBox {
			get { return (PartEditBox)GetValue(ParentEditBoxProperty); }
			set { SetValue(ParentEditBoxProperty, value); }
		}

		/// <summary>
		/// Returns a relative source that locates the nearest ancestor <see cref="PartGroup"/>.
		/// </summary>
		/// <value>
		/// A relative source that locates the nearest ancestor <see cref="PartGroup"/>.
		/// </value>
		public static System.Windows.Data.RelativeSource RelativeSource {
			get {
				// The RelativeSource is created on first access, and that single instance is
				// returned on every later call.
				if (relativeSource == null)
					relativeSource = new System.Windows.Data.RelativeSource(System.Windows.Data.RelativeSourceMode.FindAncestor, typeof(PartGroup), 1);

				return relativeSource;
			}
		}

		/// <summary>
		/// Gets or sets the spin setting.
		/// </summary>
		/// <value>The spin setting.</value>
		public SpinBehavior SpinBehavior {
			get { return (SpinBehavior)GetValue(SpinBehaviorProperty); }
			set { SetValue(SpinBehaviorProperty, value); }
		}

		#endregion Properties

		/// <summary>
		/// Provides derived classes a way to copy a selected part.
		/// </summary>
		/// <returns><see langword="true"/> if the operation succeeds</returns>
		internal virtual bool Copy() {
			// The base type copies nothing and reports failure. Derived types override this to do
			// the copy.
			return false;
		}

		/// <summary>
		/// Provides derived classes a way to cut a selected part.
		/// </summary>
		/// <returns><see langword="true"/> if the operation succeeds</returns>
		internal virtual bool CutValue() {
			// The base type cuts nothing and reports failure. Derived types override this to do
			// the cut.
			return false;
		}

		/// <summary>
		/// Gets whether the group is selectable and contains exactly one item.
		/// </summary>
		/// <value>
		/// Whether the group is selectable and contains exactly one item.
		/// </value>
		internal bool IsSingleSelectableItem {
			// The value is stored in isSelectedInternal and is written only through
			// UpdateIsSingleSelectableItem.
			get { return this.isSelectedInternal; }
			private set {
				if (this.isSelectedInternal != value) {
					this.isSelectedInternal = value;
				}
			}
		}

		/// <summary>
		/// Moves focus to the focusable element nearest to the specified point.
		/// </summary>
		/// <param name="e">The <see cref="Point"/> to search around.</param>
		internal bool FocusAtPoint(Point e) {
			// The point is in this group's own coordinates. When nothing near it can take focus,
			// the search falls back to the group's first content.
			UIElement result = QuaneniaSoftware.Internal.FocusNavigator.FindNearestFocusable(this, e);
			if (result != null)
				return result.Focus();
			else
				return TryFocusContent();
		}

		/// <summary>
		/// Moves focus to the first focusable content of the <see cref="PartGroup"/>.
		/// </summary>
		internal bool TryFocusContent() {
			// Focus is tried first on the first focusable descendant, then through the presenter's
			// traversal to its first element. With no presenter, the method returns false without
			// moving focus.
			UIElement firstFocusableDescendant = VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
			if (firstFocusableDescendant != null)
				return firstFocusableDescendant.Focus();

			if (this.ItemsPresenter != null)
				return this.ItemsPresenter.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));

			return false;
		}

		/// <summary>
		/// Updates whether the group is selectable and contains exactly one item.
		/// </summary>
		private void UpdateIsSingleSelectableItem() {
			// This is true only when the group is selectable and holds exactly one consolidated
			// item. For example, with 1 item it is true; with 0 or 2 items it is false. It is
			// recomputed when the items collection changes or IsSelectable changes.
			IsSingleSelectableItem = IsSelectable && (ConsolidatedItems.Count == 1);
		}

		/// <summary>
		/// Invoked when the template is applied.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();

			if (this.ItemsPresenter != null) {
				this.ItemsPresenter.IsKeyboardFocusWithinChanged += new DependencyPropertyChangedEventHandler(this.OnPartGroupIsKeyboardFocusWithinChanged);
				// The presenter exists only once a template is applied, so the hint is re-coerced
				// now that focus inside the presenter can be seen.
				this.CoerceValue(IsHintVisibleProperty);
			}
		}

		/// <summary>
		/// Called when the value of the <see cref="IsCheckedProperty"/> has changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnIsCheckedChanged(bool oldValue, bool newValue) {
			// Checking or unchecking can enable or disable the group when IsDisabledWhenUnchecked
			// is true.
			CoerceValue(UIElement.IsEnabledProperty);
		}

		/// <summary>
		/// Called when the value of the <see cref="IsDisabledWhenUncheckedProperty"/> has changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnIsDisabledWhenUncheckedChanged(bool oldValue, bool newValue) {
			// Turning the rule on or off must re-evaluate IsEnabled for the current IsChecked
			// value.
			CoerceValue(UIElement.IsEnabledProperty);
		}

		/// <summary>
		/// Called when <see cref="UIElement.IsKeyboardFocused"/> property changes on this element.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		protected override void OnIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusedChanged(e);

			// When the group itself takes keyboard focus, it passes focus on to its first
			// focusable descendant. The hint is suppressed only when there is no such descendant
			// and the hint is showing.
			if ((bool)e.NewValue) {
				UIElement item = VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
				if (item != null)
					item.Focus();
				else if (this.IsHintVisible) {
					IsHintAllowed = false;
				}
			}
		}

		/// <summary>
		/// Called when <see cref="UIElement.IsKeyboardFocusWithin"/> changes on this element.
		/// </summary>
		/// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			// Coerce the IsSelected property
			CoerceValue(IsSelectedProperty);

			// Allow the base implementation to handle the event
			base.OnIsKeyboardFocusWithinChanged(e);
		}

		/// <summary>
		/// Called when the user clicks the left mouse button over this object.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			// The null check comes before base handling, so a null argument never reaches the base
			// class.
			if (e == null)
				throw new ArgumentNullException("e");

			// Allow the event to bubble
			base.OnMouseLeftButtonDown(e);

			// At this point, if the event hasn't been handled, it was within the confines
			// of us but not on top of a part, so it was a click across the free space of
			// the PartGroup.  It will try to move focus to some element/part in this
			// group, but if it can't it will try to search closely around the mouse position.
			if (!e.Handled) {
				// This was a click on free space in the group. With the hint showing, the group is
				// focused and the hint is suppressed. Otherwise, focus goes to the part nearest
				// the click. The event is always handled so the click stops here.
				if (IsHintVisible) {
					this.Focus();
					IsHintAllowed = false;
				}
				else {
					FocusAtPoint(e.GetPosition(this));
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// Called before the text input event occurs.
		/// </summary>
		/// <param name="e">A <see cref="TextCompositionEventArgs"/> that contains the event data.</param>
		protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
			// While the whole group is selected, typing clears that selection and moves focus to
			// the first content before base handling. A group that is selectable and holds exactly
			// one item keeps its selection.
			if (!IsSingleSelectableItem && IsSelected) {
				IsSelected = false;
				TryFocusContent();
			}

			base.OnPreviewTextInput(e);
		}

		/// <summary>
		/// Invoked when the <see cref="ControlTemplate"></see> property changes.
		/// </summary>
		/// <param name="oldTemplate">Old <see cref="ControlTemplate"></see>.</param>
		/// <param name="newTemplate">New <see cref="ControlTemplate"></see>.</param>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {
			if (this.ItemsPresenter != null) {
				// This unhooks from the presenter of the outgoing template before base processing
				// replaces it. OnApplyTemplate hooks the new one, and the pair keeps handlers from
				// stacking. Removing via a new delegate works because delegates compare by target
				// and method.
				this.ItemsPresenter.IsKeyboardFocusWithinChanged -= new DependencyPropertyChangedEventHandler(this.OnPartGroupIsKeyboardFocusWithinChanged);
			}

			base.OnTemplateChanged(oldTemplate, newTemplate);
		}

		#region Event Handlers

		private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.UpdateIsSingleSelectableItem();
		}

		private void OnLoaded(object sender, RoutedEventArgs e) {
			this.CoerceValue(IsHintTransitioningEnabledProperty);
		}

		private void OnMyLostFocus(object sender, RoutedEventArgs e) {
			// If keyboard focus is still somewhere inside this group, the bubbling LostFocus from
			// a child is marked handled, so ancestors do not see it as the group losing focus.
			if (this.IsKeyboardFocusWithin)
				e.Handled = true;
		}

		private void OnUnloaded(object sender, RoutedEventArgs e) {
			this.CoerceValue(IsHintTransitioningEnabledProperty);
		}

		private void OnPartGroupIsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
			// Coerce the IsHintVisible property
			this.CoerceValue(IsHintVisibleProperty);

			// Any change in the presenter's focus-within state, whether entering or leaving,
			// re-enables the hint after a click or focus suppressed it.
			if (this.IsHintAllowed == false) {
				this.IsHintAllowed = true;
			}
		}

		#endregion Event Handlers


		#region Command Handling

		/// <summary>
		/// Called during CanExecute command check.
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// Left and Right can always execute here, and SelectAll only when the group is
			// selectable. MoveToLineStart and MoveToLineEnd are not answered, so their query stays
			// unhandled and keeps routing.
			if (e.Command == EditCommands.MoveLeft) {
				e.CanExecute = true;
				e.Handled = true;
			}
			else if (e.Command == EditCommands.MoveRight) {
				e.CanExecute = true;
				e.Handled = true;
			}
			else if ((e.Command == EditCommands.SelectAll) && this.IsSelectable) {
				e.CanExecute = true;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Called during Executed command.
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			if (e.Command == EditCommands.MoveLeft) {
				// This searches for the previous focusable element relative to the element that
				// raised the command, within this group. An IFocusableElement is entered through
				// FocusFromRight, and any other element gets plain focus.
				UIElement prev = VisualTreeHelperExtended.GetPreviousFocusable(e.OriginalSource as UIElement, this);
				IFocusableElement part = prev as IFocusableElement;

				if (part != null) {
					part.FocusFromRight();
					e.Handled = true;
				}
				else {
					if (prev != null)
						prev.Focus();
					// The command is handled even when nothing earlier is focusable, so the key
					// goes no further than this group.
					e.Handled = true;
				}
			}
			else if (e.Command == EditCommands.MoveRight) {
				UIElement next = VisualTreeHelperExtended.GetNextFocusable(e.OriginalSource as UIElement, this);
				IFocusableElement part = next as IFocusableElement;

				if (part != null) {
					part.FocusFromLeft();
					e.Handled = true;
				}
				else {
					if (next != null)
						next.Focus();
					// The command is handled even when nothing later is focusable, so the key goes
					// no further than this group.
					e.Handled = true;
				}
			}
			else if (e.Command == EditCommands.SelectAll) {
				if (this.IsSelectable) {
					// The value is coerced, so the group becomes selected only if keyboard focus
					// is within it.
					this.IsSelected = true;
					e.Handled = true;
				}
			}
		}

		#endregion Command Handling
	}
}
