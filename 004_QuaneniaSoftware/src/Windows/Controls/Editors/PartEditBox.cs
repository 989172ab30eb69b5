namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Data;
	using System.Windows.Input;
	using System.Windows.Media;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Products;
	using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Represents an editor that may contain <see cref="PartGroup"/> elements, along with an optional spinner, drop down button and check box.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification="The contained disposable object is disposed on unload.")]
	[System.ComponentModel.DesignTimeVisible(true)]
	[TemplatePart(Name="PART_Popup", Type=typeof(Popup))]
	public class PartEditBox : SlottedItemsControl {
		
		private static RelativeSource relativeSource;

		// Commands
		private static RoutedUICommand closePopup;
		private static RoutedCommand nullifyValue;

		// Events
		/// <summary>Identifies the <see cref="DropDownClosed"/> routed event.</summary>
		public static readonly RoutedEvent DropDownClosedEvent = EventManager.RegisterRoutedEvent("DropDownClosed", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PartEditBox));
		/// <summary>Identifies the <see cref="DropDownOpened"/> routed event.</summary>
		public static readonly RoutedEvent DropDownOpenedEvent = EventManager.RegisterRoutedEvent("DropDownOpened", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PartEditBox));

		// Dependency Property Keys
		private static readonly DependencyPropertyKey HasDropDownContentPropertyKey = DependencyProperty.RegisterReadOnly("HasDropDownContent", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false, null, new CoerceValueCallback(OnHasDropDownContentCoerceValue)));

		// Dependency Property Identifiers

		/// <summary>Identifies the <see cref="ArePartGroupsDisabledWhenUnchecked"/> dependency property.</summary>
		public static readonly DependencyProperty ArePartGroupsDisabledWhenUncheckedProperty = DependencyProperty.Register("ArePartGroupsDisabledWhenUnchecked", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false));
		/// <summary>Identifies the <see cref="ArePartGroupsSelectable"/> dependency property.</summary>
		public static readonly DependencyProperty ArePartGroupsSelectableProperty = DependencyProperty.Register("ArePartGroupsSelectable", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(true));
		/// <summary>Identifies the <see cref="BackgroundEditable"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundEditableProperty = PartGroup.BackgroundEditableProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="BackgroundNonEditable"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundNonEditableProperty = PartGroup.BackgroundNonEditableProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="CheckBoxInactiveVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxInactiveVisibilityProperty = DependencyProperty.Register("CheckBoxInactiveVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Visible, CheckBoxInactiveVisibility_Changed));
		/// <summary>Identifies the <see cref="CheckBoxMargin"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxMarginProperty = DependencyProperty.Register("CheckBoxMargin", typeof(Thickness), typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(0)));
		/// <summary>Identifies the <see cref="CheckBoxPlacementOrder"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxPlacementOrderProperty = DependencyProperty.Register("CheckBoxPlacementOrder", typeof(int), typeof(PartEditBox), new FrameworkPropertyMetadata(0));
		/// <summary>Identifies the <see cref="CheckBoxPlacementSlot"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxPlacementSlotProperty = DependencyProperty.Register("CheckBoxPlacementSlot", typeof(ItemPlacementSlot), typeof(PartEditBox), new FrameworkPropertyMetadata(ItemPlacementSlot.Left));
		/// <summary>Identifies the <see cref="CheckBoxTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxTemplateProperty = DependencyProperty.Register("CheckBoxTemplate", typeof(DataTemplate), typeof(PartEditBox), new FrameworkPropertyMetadata(null));
		/// <summary>Identifies the <see cref="CheckBoxVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxVisibilityProperty = DependencyProperty.Register("CheckBoxVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Collapsed, null, new CoerceValueCallback(OnCheckBoxVisibilityCoerceValue)));
		/// <summary>Identifies the <see cref="DefaultPartGroupVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultPartGroupVisibilityProperty = DependencyProperty.Register("DefaultPartGroupVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Visible));
		/// <summary>Identifies the <see cref="DropDownButtonInactiveVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownButtonInactiveVisibilityProperty = DependencyProperty.Register("DropDownButtonInactiveVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Visible, DropDownButtonInactiveVisibility_Changed));
		/// <summary>Identifies the <see cref="DropDownButtonMargin"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownButtonMarginProperty = DependencyProperty.Register("DropDownButtonMargin", typeof(Thickness), typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(0)));
		/// <summary>Identifies the <see cref="DropDownButtonPlacementOrder"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownButtonPlacementOrderProperty = DependencyProperty.Register("DropDownButtonPlacementOrder", typeof(int), typeof(PartEditBox), new FrameworkPropertyMetadata(1));
		/// <summary>Identifies the <see cref="DropDownButtonPlacementSlot"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownButtonPlacementSlotProperty = DependencyProperty.Register("DropDownButtonPlacementSlot", typeof(ItemPlacementSlot), typeof(PartEditBox), new FrameworkPropertyMetadata(ItemPlacementSlot.Right));
		/// <summary>Identifies the <see cref="DropDownButtonTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownButtonTemplateProperty = DependencyProperty.Register("DropDownButtonTemplate", typeof(DataTemplate), typeof(PartEditBox), new FrameworkPropertyMetadata(null));
		/// <summary>Identifies the <see cref="DropDownButtonVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownButtonVisibilityProperty = DependencyProperty.Register("DropDownButtonVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Collapsed, null, new CoerceValueCallback(OnDropDownButtonVisibilityCoerceValue)));
		/// <summary>Identifies the <see cref="DropDownContent"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownContentProperty = DependencyProperty.Register("DropDownContent", typeof(object), typeof(PartEditBox), new FrameworkPropertyMetadata(null, DropDownContent_PropertyChanged));
		/// <summary>Identifies the <see cref="DropDownContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownContentTemplateProperty = DependencyProperty.Register("DropDownContentTemplate", typeof(DataTemplate), typeof(PartEditBox), new FrameworkPropertyMetadata(null, DropDownContentTemplate_PropertyChanged));
		/// <summary>Identifies the <see cref="DropDownContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownContentTemplateSelectorProperty = DependencyProperty.Register("DropDownContentTemplateSelector", typeof(DataTemplateSelector), typeof(PartEditBox), new FrameworkPropertyMetadata(null, DropDownContentTemplateSelector_PropertyChanged));
		/// <summary>Identifies the <see cref="DropDownHorizontalAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownHorizontalAlignmentProperty = DependencyProperty.Register("DropDownHorizontalAlignment", typeof(HorizontalAlignment), typeof(PartEditBox), new FrameworkPropertyMetadata(HorizontalAlignment.Stretch));
		/// <summary>Identifies the <see cref="DropDownStaysOpen"/> dependency property.</summary>
		public static readonly DependencyProperty DropDownStaysOpenProperty = DependencyProperty.Register("DropDownStaysOpen", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false));
		/// <summary>Identifies the <see cref="ForegroundEditable"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundEditableProperty = PartGroup.ForegroundEditableProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="ForegroundNonEditable"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundNonEditableProperty = PartGroup.ForegroundNonEditableProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="HasDropDownContent"/> dependency property.</summary>
		public static readonly DependencyProperty HasDropDownContentProperty = HasDropDownContentPropertyKey.DependencyProperty;
		/// <summary>Identifies the <see cref="Hint"/> dependency property.</summary>
		public static readonly DependencyProperty HintProperty = PartGroup.HintProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="HintTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty HintTemplateProperty = PartGroup.HintTemplateProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="HintTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty HintTemplateSelectorProperty = PartGroup.HintTemplateSelectorProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="IsChecked"/> dependency property.</summary>
		public static readonly DependencyProperty IsCheckedProperty = PartGroup.IsCheckedProperty.AddOwner(typeof(PartEditBox), new FrameworkPropertyMetadata(false, IsChecked_PropertyChanged));
		/// <summary>Identifies the <see cref="IsDropDownButtonTransparencyModeEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsDropDownButtonTransparencyModeEnabledProperty = DependencyProperty.Register("IsDropDownButtonTransparencyModeEnabled", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false));
		/// <summary>Identifies the <see cref="IsDropDownOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, IsDropDownOpen_PropertyChanged));
		/// <summary>Identifies the <see cref="IsFocusMovedOnTerminalMatches"/> dependency property.</summary>
		public static readonly DependencyProperty IsFocusMovedOnTerminalMatchesProperty = PartGroup.IsFocusMovedOnTerminalMatchesProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="IsHintTransitioningEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsHintTransitioningEnabledProperty = PartGroup.IsHintTransitioningEnabledProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="IsHintVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsHintVisibleProperty = PartGroup.IsHintVisibleProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="IsReadOnly"/> dependency property.</summary>
		public static readonly DependencyProperty IsReadOnlyProperty = PartGroup.IsReadOnlyProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="MaxDropDownHeight"/> dependency property.</summary>
		public static readonly DependencyProperty MaxDropDownHeightProperty = DependencyProperty.Register("MaxDropDownHeight", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(SystemParameters.PrimaryScreenHeight / 3.0), ValidationHelper.ValidateDoubleIsPositiveOrNaN);
		/// <summary>Identifies the <see cref="MaxDropDownWidth"/> dependency property.</summary>
		public static readonly DependencyProperty MaxDropDownWidthProperty = DependencyProperty.Register("MaxDropDownWidth", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(Double.NaN), ValidationHelper.ValidateDoubleIsPositiveOrNaN);
		/// <summary>Identifies the <see cref="MinDropDownHeight"/> dependency property.</summary>
		public static readonly DependencyProperty MinDropDownHeightProperty = DependencyProperty.Register("MinDropDownHeight", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(0.0), ValidationHelper.ValidateDoubleIsPositive);
		/// <summary>Identifies the <see cref="MinDropDownWidth"/> dependency property.</summary>
		public static readonly DependencyProperty MinDropDownWidthProperty = DependencyProperty.Register("MinDropDownWidth", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(Double.NaN), ValidationHelper.ValidateDoubleIsPositiveOrNaN);
		/// <summary>Identifies the <see cref="PromptIndicatorVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty PromptIndicatorVisibilityProperty = MaskedTextBox.PromptIndicatorVisibilityProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="SpinBehavior"/> dependency property.</summary>
		public static readonly DependencyProperty SpinBehaviorProperty = PartGroup.SpinBehaviorProperty.AddOwner(typeof(PartEditBox));
		/// <summary>Identifies the <see cref="SpinnerInactiveVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty SpinnerInactiveVisibilityProperty = DependencyProperty.Register("SpinnerInactiveVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Visible, SpinnerInactiveVisibility_Changed));
		/// <summary>Identifies the <see cref="SpinnerMargin"/> dependency property.</summary>
		public static readonly DependencyProperty SpinnerMarginProperty = DependencyProperty.Register("SpinnerMargin", typeof(Thickness), typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(0)));
		/// <summary>Identifies the <see cref="SpinnerPlacementOrder"/> dependency property.</summary>
		public static readonly DependencyProperty SpinnerPlacementOrderProperty = DependencyProperty.Register("SpinnerPlacementOrder", typeof(int), typeof(PartEditBox), new FrameworkPropertyMetadata(0));
		/// <summary>Identifies the <see cref="SpinnerPlacementSlot"/> dependency property.</summary>
		public static readonly DependencyProperty SpinnerPlacementSlotProperty = DependencyProperty.Register("SpinnerPlacementSlot", typeof(ItemPlacementSlot), typeof(PartEditBox), new FrameworkPropertyMetadata(ItemPlacementSlot.Right));
		/// <summary>Identifies the <see cref="SpinnerTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty SpinnerTemplateProperty = DependencyProperty.Register("SpinnerTemplate", typeof(DataTemplate), typeof(PartEditBox), new FrameworkPropertyMetadata(null));
		/// <summary>Identifies the <see cref="SpinnerVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty SpinnerVisibilityProperty = DependencyProperty.Register("SpinnerVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Collapsed, null, new CoerceValueCallback(OnSpinnerVisibilityCoerceValue)));

		// Template Items
		private Popup popup;

		/// <summary>
		/// Occurs when the <see cref="IsDropDownOpen"/> property is changed to false.
		/// </summary>
		[System.ComponentModel.Description("Occurs when the IsDropDownOpen property is changed to false.")]
		public event RoutedEventHandler DropDownClosed {
			add { this.AddHandler(PartEditBox.DropDownClosedEvent, value); }
			remove { this.RemoveHandler(PartEditBox.DropDownClosedEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="IsDropDownOpen"/> property is changed to true.
		/// </summary>
		[System.ComponentModel.Description("Occurs when the IsDropDownOpen property is changed to true.")]
		public event RoutedEventHandler DropDownOpened {
			add { this.AddHandler(PartEditBox.DropDownOpenedEvent, value); }
			remove { this.RemoveHandler(PartEditBox.DropDownOpenedEvent, value); }
		}

		/// <summary>
		/// Returns a command used to close the popup.
		/// </summary>
		public static RoutedUICommand ClosePopup {
			get { return closePopup; }
		}

		/// <summary>
		/// Returns a command used to nullify the value.
		/// </summary>
		public static RoutedCommand NullifyValue {
			get { return nullifyValue; }
		}

		/// <summary>
		/// Static constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		static PartEditBox() {
			closePopup = new RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandClosePopup), "ClosePopup", typeof(PartEditBox));
			nullifyValue = new RoutedCommand("NullifyValue", typeof(PartEditBox));

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(typeof(PartEditBox)));
			// The editor itself is not a tab stop; OnIsKeyboardFocusedChanged passes focus it
			// receives on to the first focusable descendant, so keyboard focus ends up in a part.
			Control.IsTabStopProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(false));
			// Left and right slot margins leave a 3-pixel gap between slotted items and the
			// central content.
			SlottedItemsControl.LeftSlotMarginProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(0, 0, 3, 0)));
			SlottedItemsControl.RightSlotMarginProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(3, 0, 0, 0)));

			// Register command bindings
			CommandManager.RegisterClassCommandBinding(typeof(PartEditBox), new CommandBinding(PartEditBox.NullifyValue, OnNullifyValueExecuted, OnNullifyValueCanExecute));
			// Registered on UIElement rather than PartEditBox, so ClosePopup is handled by
			// whatever element it is raised on, including elements inside drop-down content. This
			// applies to every UIElement in the application. The handler closes the nearest
			// ancestor popup of that element and does nothing if there is none.
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(PartEditBox.ClosePopup, OnClosePopupExecuted));
			CommandManager.RegisterClassCommandBinding(typeof(PartEditBox), new CommandBinding(Spinner.DecrementValue, OnDecrementValueExecuted, OnDecrementValueCanExecute));
			CommandManager.RegisterClassCommandBinding(typeof(PartEditBox), new CommandBinding(Spinner.IncrementValue, OnIncrementValueExecuted, OnIncrementValueCanExecute));

			// Register class event handlers
			EventManager.RegisterClassHandler(typeof(PartEditBox), PartEditBox.DropDownClosedEvent, new RoutedEventHandler(OnDropDownClosed));
			EventManager.RegisterClassHandler(typeof(PartEditBox), PartEditBox.DropDownOpenedEvent, new RoutedEventHandler(OnDropDownOpened));
			// LostMouseCapture is handled at class level so capture changes are seen even when
			// they originate in descendants, including popup content.
			EventManager.RegisterClassHandler(typeof(PartEditBox), Mouse.LostMouseCaptureEvent, new MouseEventHandler(OnLostMouseCaptureHandler));
		}

		/// <summary>
		/// Initializes a <see cref="PartEditBox"/> instance.
		/// </summary>
		public PartEditBox() {
			QuaneniaLicenseManager.ValidateLicense(QuaneniaSoftware.Products.Editors.AssemblyInfo.Instance, this.GetType(), this);
		}

		/// <summary>
		/// Does nothing when already closed. Clearing the local value also removes any local
		/// binding. If a style, trigger or default still yields true afterwards, the property is
		/// set to false locally so the popup really closes.
		/// </summary>
		internal void ClosePopupInternal() {
			if (IsDropDownOpen) {
				// Clear the local value
				this.ClearValue(IsDropDownOpenProperty);

				// Update the dependency property
				if (IsDropDownOpen)
					this.IsDropDownOpen = false;
			}
		}

		private static object OnCheckBoxVisibilityCoerceValue(DependencyObject e, object o) {
			PartEditBox pe = e as PartEditBox;
			if (pe == null)
				return o;

			// Show the check box when focused or hovered, otherwise use the inactive visibility
			Visibility visibility = (Visibility) o;
			// A requested Collapsed or Hidden value is kept as is. Visible becomes the inactive
			// visibility unless the editor has keyboard focus within or the mouse over it. For
			// example, CheckBoxVisibility Visible with CheckBoxInactiveVisibility Hidden yields
			// Hidden while idle and Visible on hover. The result depends on focus and hover, which
			// are not property inputs, so UpdateDefaultItemsVisibility must run again whenever
			// they change.
			if (visibility != Visibility.Visible)
				return visibility;
			if ((pe.IsKeyboardFocusWithin) || (pe.IsMouseOver))
				return Visibility.Visible;
			return pe.CheckBoxInactiveVisibility;
		}

		private static object OnDropDownButtonVisibilityCoerceValue(DependencyObject e, object o) {
			PartEditBox pe = e as PartEditBox;
			if (pe == null)
				return o;

			// Show the drop down button when focused or hovered, otherwise use the inactive visibility
			Visibility visibility = (Visibility) o;
			// Same rule as the check box: Visible is narrowed to DropDownButtonInactiveVisibility
			// while the editor is neither focused nor hovered. OnKeyDown tests the coerced value,
			// so F4 and Alt+Up or Alt+Down open the drop-down only while the button is coerced to
			// Visible.
			if (visibility != Visibility.Visible)
				return visibility;
			if ((pe.IsKeyboardFocusWithin) || (pe.IsMouseOver))
				return Visibility.Visible;
			return pe.DropDownButtonInactiveVisibility;
		}

		/// <summary>
		/// Coerces the value of the <see cref="HasDropDownContent"/> property.
		/// </summary>
		private static object OnHasDropDownContentCoerceValue(DependencyObject e, object o) {
			PartEditBox pe = e as PartEditBox;
			return ((pe != null) ? ((pe.DropDownContent != null) || (pe.DropDownContentTemplate != null) || (pe.DropDownContentTemplateSelector != null)) : o);
		}

		private static object OnSpinnerVisibilityCoerceValue(DependencyObject e, object o) {
			PartEditBox pe = e as PartEditBox;
			if (pe == null)
				return o;

			// Show the spinner when focused or hovered, otherwise use the inactive visibility
			Visibility visibility = (Visibility) o;
			// Same rule as the check box: Visible is narrowed to SpinnerInactiveVisibility while
			// the editor is neither focused nor hovered.
			if (visibility != Visibility.Visible)
				return visibility;
			if ((pe.IsKeyboardFocusWithin) || (pe.IsMouseOver))
				return Visibility.Visible;
			return pe.SpinnerInactiveVisibility;
		}

		/// <summary>
		/// Returns the spinnable that contains the focused element, or else the first spinnable.
		/// </summary>
		/// <returns>The <see cref="ISpinnable"/> to use, or <c>null</c> if none is found.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Spinnable")]
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		protected virtual ISpinnable GetSpinnable() {
			ISpinnable spinnable = this.GetFocusedOrAncestorSpinnable();
			if (spinnable == null)
				spinnable = this.GetFirstSpinnable();
			return spinnable;
		}

		/// <summary>
		/// Scans only PartGroup items in DefaultItems; the presenters added by GenerateDefaultItems
		/// are skipped. A PartGroup that is itself ISpinnable is returned at once, even when an
		/// earlier group already supplied a spinnable child. Otherwise the first ISpinnable direct
		/// child of the earliest group that has one is kept. Example: group A has spinnable child x
		/// and group B is spinnable, so B is returned. Returns null when there are no items or
		/// nothing is spinnable.
		/// </summary>
		private ISpinnable GetFirstSpinnable() {
			ISpinnable spinnable = null;
			if (this.DefaultItems != null) {
				foreach (object item in this.DefaultItems) {
					PartGroup partGroup = item as PartGroup;
					if (partGroup != null) {
						ISpinnable partGroupSpinnable = partGroup as ISpinnable;
						if (partGroupSpinnable != null)
							return partGroupSpinnable;
						else if ((spinnable == null) && (partGroup.DefaultItems != null)) {
							foreach (object child in partGroup.DefaultItems) {
								spinnable = child as ISpinnable;
								if (spinnable != null)
									break;
							}
						}
					}
				}
			}
			return spinnable;
		}

		private ISpinnable GetFocusedOrAncestorSpinnable() {
			// If we have focus
			if (this.IsKeyboardFocusWithin) {
				// See if the focused item is contained within a spinnable
				DependencyObject focusedElement = Keyboard.FocusedElement as DependencyObject;
				// IsAncestorOf follows the visual tree only, so an element focused inside the
				// popup content does not qualify. In that case the caller falls back to the first
				// spinnable. This method can also return null when the focused element has no
				// ISpinnable at or above it.
				if ((focusedElement != null) && VisualTreeHelperExtended.IsVisual(focusedElement) && (this.IsAncestorOf(focusedElement)))
					return VisualTreeHelperExtended.GetCurrentOrAncestor(focusedElement, typeof(ISpinnable)) as ISpinnable;
			}

			return null;
		}

		/// <summary>
		/// Walks upward from descendant and returns true when ancestor is reached; a null
		/// descendant gives false. Content elements are climbed through their logical Parent and
		/// visuals through their visual parent. Where a visual has no visual parent but its logical
		/// parent is a Popup, the walk continues at the popup's Parent, or at its PlacementTarget
		/// when Parent is null. This lets elements inside the drop-down popup count as descendants
		/// of the editor even though the popup content is a separate visual tree.
		/// </summary>
		private static bool IsDescendentOf(DependencyObject ancestor, DependencyObject descendant) {
			DependencyObject currentAncestor = descendant;
			while (currentAncestor != null) {
				if (currentAncestor == ancestor)
					return true;
				
				FrameworkContentElement contentElement = currentAncestor as FrameworkContentElement;
				while (contentElement != null) {
					currentAncestor = contentElement.Parent;
					contentElement = currentAncestor as FrameworkContentElement;
				}

				if (currentAncestor is System.Windows.Media.Visual) {
					DependencyObject preAncestor = System.Windows.Media.VisualTreeHelper.GetParent(currentAncestor);
					// A null visual parent normally ends the walk here, because currentAncestor
					// becomes null below.
					if ((preAncestor == null) && (currentAncestor != null)) {
						Popup currentAncestorPopupParent = System.Windows.LogicalTreeHelper.GetParent(currentAncestor) as Popup;
						if (currentAncestorPopupParent != null) {
							// If we couldn't get past a popup via the visual tree, continue with the popup's logical parent or placement target
							preAncestor = currentAncestorPopupParent.Parent;
							if (preAncestor == null)
								preAncestor = currentAncestorPopupParent.PlacementTarget;
						}
					}
					currentAncestor = preAncestor;
				}
				else if (currentAncestor is System.Windows.Media.Media3D.Visual3D)
					currentAncestor = System.Windows.Media.VisualTreeHelper.GetParent(currentAncestor);
				else
					currentAncestor = null;
			}
			return false;
		}

		private static void OnDecrementValueCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			PartEditBox target = sender as PartEditBox;
			if (target != null) target.OnCanExecuteDecrementValue(e);
		}

		private static void OnIncrementValueCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			PartEditBox target = sender as PartEditBox;
			if (target != null) target.OnCanExecuteIncrementValue(e);
		}

		private static void OnNullifyValueCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			PartEditBox target = sender as PartEditBox;
			if (target != null) target.OnCanExecuteNullifyValue(e);
		}

		/// <summary>
		/// The inactive visibility feeds the check box coercion, so the coercion is run again. The
		/// drop-down button and spinner callbacks do the same.
		/// </summary>
		private static void CheckBoxInactiveVisibility_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			PartEditBox target = e as PartEditBox;
			if (target != null)
				target.UpdateDefaultItemsVisibility();
		}

		private static void OnClosePopupExecuted(object sender, ExecutedRoutedEventArgs e) {
			Popup popup = VisualTreeHelperExtended.GetAncestorPopup(sender as DependencyObject);
			if (popup != null)
				popup.IsOpen = false;
		}

		private static void DropDownButtonInactiveVisibility_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			PartEditBox target = e as PartEditBox;
			if (target != null)
				target.UpdateDefaultItemsVisibility();
		}

		private static void OnDropDownClosed(object sender, RoutedEventArgs e) {
			((PartEditBox)sender).OnDropDownClosed(e);
		}

		/// <summary>
		/// HasDropDownContent depends on this property, so it is re-coerced here. The same applies
		/// to the two callbacks that follow.
		/// </summary>
		private static void DropDownContent_PropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			PartEditBox pe = e as PartEditBox;
			if (pe != null)
				pe.CoerceValue(HasDropDownContentProperty);
		}

		private static void DropDownContentTemplate_PropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			PartEditBox pe = e as PartEditBox;
			if (pe != null)
				pe.CoerceValue(HasDropDownContentProperty);
		}

		private static void DropDownContentTemplateSelector_PropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			PartEditBox pe = e as PartEditBox;
			if (pe != null)
				pe.CoerceValue(HasDropDownContentProperty);
		}

		private static void OnDropDownOpened(object sender, RoutedEventArgs e) {
			((PartEditBox)sender).OnDropDownOpened(e);
		}

		private static void OnDecrementValueExecuted(object sender, ExecutedRoutedEventArgs e) {
			PartEditBox target = sender as PartEditBox;
			if (target != null) target.OnExecutedDecrementValue(e);
		}

		private static void OnIncrementValueExecuted(object sender, ExecutedRoutedEventArgs e) {
			PartEditBox target = sender as PartEditBox;
			if (target != null) target.OnExecutedIncrementValue(e);
		}

		private static void OnNullifyValueExecuted(object sender, ExecutedRoutedEventArgs e) {
			PartEditBox target = sender as PartEditBox;
			if (target != null) target.OnExecutedNullifyValue(e);
		}

		/// <summary>
		/// Both values are passed so overrides can react to the transition; the base
		/// OnIsCheckedChanged does nothing.
		/// </summary>
		private static void IsChecked_PropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			PartEditBox target = e as PartEditBox;
			if (target != null)
				target.OnIsCheckedChanged((bool) o.OldValue, (bool) o.NewValue);
		}

		/// <summary>
		/// Opening raises DropDownOpened first and then takes SubTree capture on the editor. With
		/// SubTree capture, mouse input over the editor's own subtree is delivered normally, while
		/// input elsewhere goes to the editor itself. OnPreviewMouseDown relies on this to detect
		/// an outside click.
		/// </summary>
		private static void IsDropDownOpen_PropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			PartEditBox pe = e as PartEditBox;
			if (pe != null) {
				if ((bool) o.NewValue) {
					pe.RaiseEvent(new RoutedEventArgs(PartEditBox.DropDownOpenedEvent, pe));

					// Capture all events within the popup content started from the current editor
					Mouse.Capture(pe, CaptureMode.SubTree);
				}
				else {
					// Move focus to the editor since the popup may be the element which currently has it
					if ((pe.Popup != null) && (pe.Popup.IsKeyboardFocusWithin))
						pe.Focus();

					pe.RaiseEvent(new RoutedEventArgs(PartEditBox.DropDownClosedEvent, pe));

					if (pe.IsMouseCaptured)
						Mouse.Capture(null);
				}

				// The automation peer exists only if one was already requested. It receives both
				// old and new values to report the expand/collapse change.
				PartEditBoxAutomationPeer partEditBoxAutomationPeer = UIElementAutomationPeer.FromElement(pe) as PartEditBoxAutomationPeer;
				if (partEditBoxAutomationPeer != null)
					partEditBoxAutomationPeer.RaiseExpandCollapseStateChanged((bool) o.OldValue, (bool) o.NewValue);
			}
		}

		/// <summary>
		/// Class handler for the bubbling LostMouseCapture event, so sender is always a PartEditBox
		/// and OriginalSource is the element that lost capture. If the editor still holds capture,
		/// nothing changed for it. If the editor itself lost capture, the drop-down closes unless
		/// DropDownStaysOpen is set or capture moved to one of its descendants, such as a part or
		/// an element in the popup content. If a descendant lost capture and nobody now holds it
		/// while the drop-down is open, the editor takes SubTree capture back. Any other source
		/// closes the drop-down.
		/// </summary>
		private static void OnLostMouseCaptureHandler(object sender, MouseEventArgs e) {
			PartEditBox editor = (PartEditBox)sender;

			if (Mouse.Captured == editor)
				return;

			if (e.OriginalSource == editor) {
				if (!editor.DropDownStaysOpen) {
					if ((Mouse.Captured == null) || (!IsDescendentOf(editor, Mouse.Captured as DependencyObject)))
						editor.ClosePopupInternal();
				}
			}
			else if (IsDescendentOf(editor, e.OriginalSource as DependencyObject)) {
				// Take the capture back when a descendant released it
				if ((editor.IsDropDownOpen) && (Mouse.Captured == null)) {
					Mouse.Capture(editor, CaptureMode.SubTree);
					e.Handled = true;
				}
			}
			else
				editor.ClosePopupInternal();
		}

		/// <summary>
		/// The popup can close without IsDropDownOpen changing, for example through ClosePopup.
		/// Focus left inside the closed popup would then be stranded, so it moves back to the
		/// editor.
		/// </summary>
		private void Popup_ClosedHandler(object sender, EventArgs e) {
			// Move focus to the editor since the popup may be the element which currently has it
			if ((this.Popup != null) && (this.Popup.IsKeyboardFocusWithin))
				base.Focus();
		}

		private static void SpinnerInactiveVisibility_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			PartEditBox target = e as PartEditBox;
			if (target != null)
				target.UpdateDefaultItemsVisibility();
		}
		/// <summary>
		/// Gets or sets whether part groups are disabled if the editor is not checked.
		/// </summary>
		public bool ArePartGroupsDisabledWhenUnchecked {
			get { return (bool) this.GetValue(ArePartGroupsDisabledWhenUncheckedProperty); }
			set { this.SetValue(ArePartGroupsDisabledWhenUncheckedProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether part groups can be selected.
		/// </summary>
		public bool ArePartGroupsSelectable {
			get { return (bool) this.GetValue(ArePartGroupsSelectableProperty); }
			set { this.SetValue(ArePartGroupsSelectableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="System.Windows.Media.Brush"/> of the background when the editor is editable.
		/// </summary>
		public System.Windows.Media.Brush BackgroundEditable {
			get { return (System.Windows.Media.Brush) this.GetValue(BackgroundEditableProperty); }
			set { this.SetValue(BackgroundEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="System.Windows.Media.Brush"/> of the background when the editor is non-editable.
		/// </summary>
		public System.Windows.Media.Brush BackgroundNonEditable {
			get { return (System.Windows.Media.Brush) this.GetValue(BackgroundNonEditableProperty); }
			set { this.SetValue(BackgroundNonEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the check box will be visible when the control is not in edit mode.
		/// </summary>
		public Visibility CheckBoxInactiveVisibility {
			get { return (Visibility) this.GetValue(CheckBoxInactiveVisibilityProperty); }
			set { this.SetValue(CheckBoxInactiveVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the margin around the check box.
		/// </summary>
		public Thickness CheckBoxMargin {
			get { return (Thickness) this.GetValue(CheckBoxMarginProperty); }
			set { this.SetValue(CheckBoxMarginProperty, value); }
		}

		/// <summary>
		/// Gets or sets the order for placement of the check box.
		/// </summary>
		public int CheckBoxPlacementOrder {
			get { return (int) this.GetValue(CheckBoxPlacementOrderProperty); }
			set { this.SetValue(CheckBoxPlacementOrderProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ItemPlacementSlot"/> for placement of the check box.
		/// </summary>
		public ItemPlacementSlot CheckBoxPlacementSlot {
			get { return (ItemPlacementSlot) this.GetValue(CheckBoxPlacementSlotProperty); }
			set { this.SetValue(CheckBoxPlacementSlotProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DataTemplate"/> for the check box.
		/// </summary>
		public DataTemplate CheckBoxTemplate {
			get { return (DataTemplate) this.GetValue(CheckBoxTemplateProperty); }
			set { this.SetValue(CheckBoxTemplateProperty, value); }
		}



		/// <summary>
		/// Gets or sets whether the check box is visible.
		/// </summary>
		public Visibility CheckBoxVisibility {
			get { return (Visibility) this.GetValue(CheckBoxVisibilityProperty); }
			set { this.SetValue(CheckBoxVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the default <see cref="Visibility"/> for <see cref="PartGroup"/> objects in the <see cref="SlottedItemsControl.DefaultItems"/> collection.
		/// </summary>
		public Visibility DefaultPartGroupVisibility {
			get { return (Visibility) this.GetValue(DefaultPartGroupVisibilityProperty); }
			set { this.SetValue(DefaultPartGroupVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the drop down button will be visible when the control is not in edit mode.
		/// </summary>
		public Visibility DropDownButtonInactiveVisibility {
			get { return (Visibility) this.GetValue(DropDownButtonInactiveVisibilityProperty); }
			set { this.SetValue(DropDownButtonInactiveVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the margin around the drop down button.
		/// </summary>
		public Thickness DropDownButtonMargin {
			get { return (Thickness) this.GetValue(DropDownButtonMarginProperty); }
			set { this.SetValue(DropDownButtonMarginProperty, value); }
		}

		/// <summary>
		/// Gets or sets the order for placement of the drop down button.
		/// </summary>
		public int DropDownButtonPlacementOrder {
			get { return (int) this.GetValue(DropDownButtonPlacementOrderProperty); }
			set { this.SetValue(DropDownButtonPlacementOrderProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ItemPlacementSlot"/> for placement of the drop down button.
		/// </summary>
		public ItemPlacementSlot DropDownButtonPlacementSlot {
			get { return (ItemPlacementSlot) this.GetValue(DropDownButtonPlacementSlotProperty); }
			set { this.SetValue(DropDownButtonPlacementSlotProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the <see cref="DataTemplate"/> for the drop down button.
		/// </summary>
		public DataTemplate DropDownButtonTemplate {
			get { return (DataTemplate) this.GetValue(DropDownButtonTemplateProperty); }
			set { this.SetValue(DropDownButtonTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the drop down button is visible.
		/// </summary>
		public Visibility DropDownButtonVisibility {
			get { return (Visibility) this.GetValue(DropDownButtonVisibilityProperty); }
			set { this.SetValue(DropDownButtonVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the content for the popup.
		/// </summary>
		public object DropDownContent {
			get { return this.GetValue(DropDownContentProperty); }
			set { this.SetValue(DropDownContentProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DataTemplate"/> for the popup content.
		/// </summary>
		public DataTemplate DropDownContentTemplate {
			get { return (DataTemplate) this.GetValue(DropDownContentTemplateProperty); }
			set { this.SetValue(DropDownContentTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DataTemplateSelector"/> for the popup content.
		/// </summary>
		public DataTemplateSelector DropDownContentTemplateSelector {
			get { return (DataTemplateSelector) this.GetValue(DropDownContentTemplateSelectorProperty); }
			set { this.SetValue(DropDownContentTemplateSelectorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the horizontal alignment of the popup content.
		/// </summary>
		public HorizontalAlignment DropDownHorizontalAlignment {
			get { return (HorizontalAlignment) this.GetValue(DropDownHorizontalAlignmentProperty); }
			set { this.SetValue(DropDownHorizontalAlignmentProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the dropdown stays open on mouse clicks.
		/// </summary>
		public bool DropDownStaysOpen {
			get { return (bool) this.GetValue(DropDownStaysOpenProperty); }
			set { this.SetValue(DropDownStaysOpenProperty, value); }
		}

		/// <summary>
		/// Focuses the editor, optionally preferring parts to the editor itself.
		/// </summary>
		/// <param name="preferParts">if set to <c>true</c>, focus the first part before trying to focus the editor.</param>
		/// <returns>true if the call to Focus() returned true, false if the call to Focus() returned false or if Focus() wasn't called because there were no parts to focus.</returns>
		/// <remarks>Some parts of the editor may not be focusable, in which case the editor will still get focus if there are no focusable parts.</remarks>
		public bool Focus(bool preferParts) {
			if (preferParts) {
				// Any visual descendant is searched, but only a Part or PartGroup can be returned.
				// If none is focusable, this falls through to focusing the editor itself.
				UIElement element = VisualTreeHelperExtended.GetFirstFocusableDescendant(this, delegate (DependencyObject obj) {
					if ((obj is Part) || (obj is PartGroup)) return VisualDescendantFilterBehavior.IncludeDescendants | VisualDescendantFilterBehavior.IncludeObject;
					return VisualDescendantFilterBehavior.IncludeDescendants;
				});

				if (element != null)
					return element.Focus();
			}

			// This call is also reached when no part could be found. Its result depends on whether
			// the editor itself is Focusable.
			return base.Focus();
		}

		/// <summary>
		/// Gets or sets the <see cref="System.Windows.Media.Brush"/> of the foreground when the editor is editable.
		/// </summary>
		public System.Windows.Media.Brush ForegroundEditable {
			get { return (System.Windows.Media.Brush) this.GetValue(ForegroundEditableProperty); }
			set { this.SetValue(ForegroundEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="System.Windows.Media.Brush"/> of the foreground when the editor is non-editable.
		/// </summary>
		public System.Windows.Media.Brush ForegroundNonEditable {
			get { return (System.Windows.Media.Brush) this.GetValue(ForegroundNonEditableProperty); }
			set { this.SetValue(ForegroundNonEditableProperty, value); }
		}
		
		/// <summary>
		/// Generates the default items to populate the <see cref="SlottedItemCollection"/> with.
		/// </summary>
		/// <param name="defaultItems">A <see cref="SlottedItemCollection"/> containing the items to generate.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// The base items are generated first, then the check box, drop-down button and spinner
			// presenters are appended. Where each one appears is decided by its bound slot and
			// order, not by when it was added. The defaults put the check box Left at order 0, the
			// spinner Right at order 0 and the drop-down button Right at order 1.
			if (defaultItems == null)
				throw new ArgumentNullException("defaultItems");

			base.GenerateDefaultItems(defaultItems);

			// Add the check box
			ContentPresenter presenter = new ContentPresenter();
			// Every binding uses this editor as Source, so the presenters follow its properties
			// wherever the presenters end up in the tree. Only ContentTemplate is bound; Content
			// is never set.
			presenter.SetBinding(ContentPresenter.ContentTemplateProperty, new System.Windows.Data.Binding { Path = new PropertyPath("CheckBoxTemplate"), Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new System.Windows.Data.Binding { Path = new PropertyPath("CheckBoxPlacementOrder"), Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new System.Windows.Data.Binding { Path = new PropertyPath("CheckBoxPlacementSlot"), Source = this });
			presenter.SetBinding(FrameworkElement.MarginProperty, new System.Windows.Data.Binding { Path = new PropertyPath("CheckBoxMargin"), Source = this });
			// Visibility binds to the coerced CheckBoxVisibility, so the focus and hover rule
			// reaches the presenter.
			presenter.SetBinding(UIElement.VisibilityProperty, new System.Windows.Data.Binding { Path = new PropertyPath("CheckBoxVisibility"), Source = this });
			defaultItems.Add(presenter);

			// Add the drop down button
			presenter = new ContentPresenter();
			presenter.SetBinding(ContentPresenter.ContentTemplateProperty, new System.Windows.Data.Binding { Path = new PropertyPath("DropDownButtonTemplate"), Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new System.Windows.Data.Binding { Path = new PropertyPath("DropDownButtonPlacementOrder"), Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new System.Windows.Data.Binding { Path = new PropertyPath("DropDownButtonPlacementSlot"), Source = this });
			presenter.SetBinding(FrameworkElement.MarginProperty, new System.Windows.Data.Binding { Path = new PropertyPath("DropDownButtonMargin"), Source = this });
			presenter.SetBinding(UIElement.VisibilityProperty, new System.Windows.Data.Binding { Path = new PropertyPath("DropDownButtonVisibility"), Source = this });
			defaultItems.Add(presenter);

			// Add the spinner
			presenter = new ContentPresenter();
			presenter.SetBinding(ContentPresenter.ContentTemplateProperty, new System.Windows.Data.Binding { Path = new PropertyPath("SpinnerTemplate"), Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new System.Windows.Data.Binding { Path = new PropertyPath("SpinnerPlacementOrder"), Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new System.Windows.Data.Binding { Path = new PropertyPath("SpinnerPlacementSlot"), Source = this });
			presenter.SetBinding(FrameworkElement.MarginProperty, new System.Windows.Data.Binding { Path = new PropertyPath("SpinnerMargin"), Source = this });
			presenter.SetBinding(UIElement.VisibilityProperty, new System.Windows.Data.Binding { Path = new PropertyPath("SpinnerVisibility"), Source = this });
			defaultItems.Add(presenter);

			// Coerces all three visibilities once now, because no focus or mouse event may follow
			// for an idle editor.
			this.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// (Read-only) Returns a Boolean that represents whether the editor has <see cref="DropDownContent"/> defined.
		/// </summary>
		/// <remarks>This property always returns true if the <see cref="DropDownContentTemplate"/> is defined.</remarks>
		public bool HasDropDownContent {
			get { return (bool) this.GetValue(HasDropDownContentProperty); }
			protected set { this.SetValue(HasDropDownContentPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets the hint that will be displayed when the editor contains no parts.
		/// </summary>
		public object Hint {
			get { return this.GetValue(HintProperty); }
			set { this.SetValue(HintProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DataTemplate"/> for the hint.
		/// </summary>
		public DataTemplate HintTemplate {
			get { return (DataTemplate) this.GetValue(HintTemplateProperty); }
			set { this.SetValue(HintTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DataTemplateSelector"/> for the hint.
		/// </summary>
		public DataTemplateSelector HintTemplateSelector {
			get { return (DataTemplateSelector) this.GetValue(HintTemplateSelectorProperty); }
			set { this.SetValue(HintTemplateSelectorProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the editor is currently checked.
		/// </summary>
		/// <remarks>
		/// Changes in the checked status will typically result in the part group becoming enabled or disabled if <see cref="ArePartGroupsDisabledWhenUnchecked"/> is set to true.
		/// </remarks>
		public bool IsChecked {
			get { return (bool) this.GetValue(IsCheckedProperty); }
			set { this.SetValue(IsCheckedProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the drop down button is in a special mode where it is transparent when the editor is unfocused/collapsed and editable.
		/// </summary>
		public bool IsDropDownButtonTransparencyModeEnabled {
			get { return (bool) this.GetValue(IsDropDownButtonTransparencyModeEnabledProperty); }
			set { this.SetValue(IsDropDownButtonTransparencyModeEnabledProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the popup is open or closed.
		/// </summary>
		public bool IsDropDownOpen {
			get { return (bool) this.GetValue(IsDropDownOpenProperty); }
			set { this.SetValue(IsDropDownOpenProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether focus gets moved to the following part when a part's value reaches its maximum while increasing, or its minimum while decreasing.
		/// </summary>
		public bool IsFocusMovedOnTerminalMatches {
			get { return (bool) this.GetValue(IsFocusMovedOnTerminalMatchesProperty); }
			set { this.SetValue(IsFocusMovedOnTerminalMatchesProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether hints can transition.
		/// </summary>
		public bool IsHintTransitioningEnabled {
			get { return (bool) this.GetValue(IsHintTransitioningEnabledProperty); }
			set { this.SetValue(IsHintTransitioningEnabledProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether hints are visible.
		/// </summary>
		public bool IsHintVisible {
			get { return (bool) this.GetValue(IsHintVisibleProperty); }
			set { this.SetValue(IsHintVisibleProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the control is read-only.
		/// </summary>
		public bool IsReadOnly {
			get { return (bool) this.GetValue(IsReadOnlyProperty); }
			set { this.SetValue(IsReadOnlyProperty, value); }
		}

		/// <summary>
		/// Gets or sets the maximum allowable height of the <see cref="PartEditBox.DropDownContent"/>.
		/// </summary>
		public double MaxDropDownHeight {
			get { return (double) this.GetValue(MaxDropDownHeightProperty); }
			set { this.SetValue(MaxDropDownHeightProperty, value); }
		}

		/// <summary>
		/// Gets or sets the maximum allowable width of the <see cref="PartEditBox.DropDownContent"/>.
		/// </summary>
		public double MaxDropDownWidth {
			get { return (double) this.GetValue(MaxDropDownWidthProperty); }
			set { this.SetValue(MaxDropDownWidthProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum allowable height of the <see cref="PartEditBox.DropDownContent"/>.
		/// </summary>
		public double MinDropDownHeight {
			get { return (double) this.GetValue(MinDropDownHeightProperty); }
			set { this.SetValue(MinDropDownHeightProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum allowable width of the <see cref="PartEditBox.DropDownContent"/>.
		/// </summary>
		public double MinDropDownWidth {
			get { return (double) this.GetValue(MinDropDownWidthProperty); }
			set { this.SetValue(MinDropDownWidthProperty, value); }
		}

		/// <summary>
		/// Called when the template's tree has been generated.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			// PART_Popup is optional. Popup stays null when the template lacks it, and every use
			// of Popup checks for null.
			this.Popup = this.GetTemplateChild("PART_Popup") as Popup;
			if (this.Popup != null)
				this.Popup.Closed += this.Popup_ClosedHandler;
		}

		/// <summary>
		/// Determines whether the command can execute using the specified event arguments.
		/// </summary>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> containing the event data.</param>
		/// <exception cref="ArgumentNullException">The <paramref name="e"/> parameter is a null reference.</exception>
		protected virtual void OnCanExecuteDecrementValue(CanExecuteRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// With no spinnable found, CanExecute is left unset and the event stays unhandled, so
			// the query keeps routing to ancestors.
			ISpinnable spinnable = this.GetSpinnable();
			if (spinnable != null) {
				e.CanExecute = spinnable.CanDecrement;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Determines whether the <see cref="IncrementValue"/> command can execute using the specified event arguments.
		/// </summary>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
		/// <exception cref="ArgumentNullException"><paramref name="e"/> is a null reference.</exception>
		protected virtual void OnCanExecuteIncrementValue(CanExecuteRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			ISpinnable spinnable = this.GetSpinnable();
			if (spinnable != null) {
				e.CanExecute = spinnable.CanIncrement;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Determines whether the <see cref="NullifyValue"/> command can execute using the specified event arguments.
		/// </summary>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
		/// <exception cref="ArgumentNullException"><paramref name="e"/> is a null reference.</exception>
		protected virtual void OnCanExecuteNullifyValue(CanExecuteRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// Always handled here, so NullifyValue never routes past the editor. It is enabled
			// exactly when the editor is not read-only.
			e.CanExecute = !this.IsReadOnly;
			e.Handled = true;
		}

		/// <summary>
		///	Called when an <see cref="AutomationPeer"/> is requested.
		/// </summary>
		/// <returns> Should return an <see cref="AutomationPeer"/> object, or null if no <see cref="AutomationPeer"/> is desired.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new PartEditBoxAutomationPeer(this);
		}

		/// <summary>
		/// Raises the <see cref="DropDownClosed"/> event.
		/// </summary>
		/// <param name="e">A <see cref="RoutedEventArgs"/> containing event data.</param>
		protected virtual void OnDropDownClosed(RoutedEventArgs e) {
		}

		/// <summary>
		/// Raises the <see cref="DropDownOpened"/> event.
		/// </summary>
		/// <param name="e">A <see cref="RoutedEventArgs"/> containing event data.</param>
		protected virtual void OnDropDownOpened(RoutedEventArgs e) {
		}

		/// <summary>
		/// Executes the <see cref="DecrementValue"/> method.
		/// </summary>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> containing event data.</param>
		/// <exception cref="ArgumentNullException">The <paramref name="e"/> parameter is a null reference.</exception>
		protected virtual void OnExecutedDecrementValue(ExecutedRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// As in the can-execute handler, the command stays unhandled when there is no
			// spinnable, and routing continues.
			ISpinnable spinnable = this.GetSpinnable();
			if (spinnable != null) {
				spinnable.Decrement();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Executes the <see cref="IncrementValue"/> method.
		/// </summary>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> containing event data.</param>
		/// <exception cref="ArgumentNullException">The <paramref name="e"/> parameter is a null reference.</exception>
		protected virtual void OnExecutedIncrementValue(ExecutedRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			ISpinnable spinnable = this.GetSpinnable();
			if (spinnable != null) {
				spinnable.Increment();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Executes the <see cref="NullifyValue"/> method.
		/// </summary>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnExecutedNullifyValue(ExecutedRoutedEventArgs e) {
		}

		/// <summary>
		/// Called when the value of the <see cref="IsChecked"/> property changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnIsCheckedChanged(bool oldValue, bool newValue) {
		}

		/// <summary>
		/// Called just before <see cref="UIElement.IsKeyboardFocusedChanged"/> is raised by this element.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing event information.</param>
		protected override void OnIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusedChanged(e);

			// Only gaining focus is forwarded. If the editor has no focusable descendant, focus
			// stays on the editor.
			if ((bool) e.NewValue) {
				UIElement element = VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
				if (element != null)
					element.Focus();
			}
		}

		/// <summary>
		/// Called just before <see cref="UIElement.IsKeyboardFocusWithinChanged"/> is raised by this element.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing event information.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);

			// When focus leaves the editor while the drop-down is open, it closes unless
			// DropDownStaysOpen is set. It also stays open when focus moved into the popup, when
			// focus went to a Window, or when focus went to a context menu placed on an element
			// inside the popup content.
			if ((this.IsDropDownOpen) && (!this.IsKeyboardFocusWithin)) {
				if (((this.Popup == null) || !(this.Popup.IsKeyboardFocusWithin)) &&
					!(Keyboard.FocusedElement is Window)) {
					// There is a bug with ContextMenu. A child context menu can have focus, but not its parent context menu.
					// And, the EditMask is a child of a context menu previously contained within the Popup.Child.
					ContextMenu contextMenu = Keyboard.FocusedElement as ContextMenu;
					if ((contextMenu == null) || (contextMenu.PlacementTarget == null) || (this.Popup == null) || (this.Popup.Child == null) || !(this.Popup.Child.IsAncestorOf(contextMenu.PlacementTarget)))
						if (!this.DropDownStaysOpen)
							this.ClosePopupInternal();
				}
			}

			// Focus changes decide whether the spinner, drop-down button and check box show their
			// active or inactive visibility, so the coercion is run again here.
			this.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Called before the <seealso cref="UIElement.KeyDown"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="KeyEventArgs"/> containing the event data.</param>
		protected override void OnKeyDown(KeyEventArgs e) {
			// Events already handled by a part are left alone.
			if (e == null)
				throw new ArgumentNullException("e");

			if (e.Handled)
				return;

			// Alt combinations arrive as Key.System, with the real key in SystemKey.
			Key key = e.Key;
			if (key == Key.System)
				key = e.SystemKey;

			switch (key) {
				case Key.F4:
					// Alt+F4 is excluded so it is left to the window. F4 alone opens the
					// drop-down.
					if ((!this.IsReadOnly) && (this.DropDownButtonVisibility == Visibility.Visible) &&
						((e.KeyboardDevice.Modifiers & ModifierKeys.Alt) == 0)) {
						this.IsDropDownOpen = true;
						e.Handled = true;
					}
					break;
				case Key.Up:
				case Key.Down:
					// Up and Down open the drop-down only together with Alt; without Alt these
					// keys are left to the parts.
					if ((!this.IsReadOnly) && (this.DropDownButtonVisibility == Visibility.Visible) &&
						((e.KeyboardDevice.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)) {
						this.IsDropDownOpen = true;
						e.Handled = true;
					}
					break;
				case Key.Escape:
					// Escape is consumed only when there is a drop-down to close, so it still
					// reaches dialogs and other handlers otherwise.
					if (this.IsDropDownOpen) {
						this.ClosePopupInternal();
						e.Handled = true;
					}
					break;
			}
		}

		/// <summary>
		/// Called before the <seealso cref="UIElement.MouseEnter"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseEventArgs"/> containing event data.</param>
		protected override void OnMouseEnter(MouseEventArgs e) {
			base.OnMouseEnter(e);
			this.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Called before the <seealso cref="UIElement.MouseLeave"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseEventArgs"/> containing event data.</param>
		protected override void OnMouseLeave(MouseEventArgs e) {
			base.OnMouseLeave(e);
			this.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Called before the <see cref="UIElement.MouseLeftButtonDown"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> containing event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// The base handler runs first, and a press it handles is not used for the focus move
			// below.
			base.OnMouseLeftButtonDown(e);
			
			if (e.Handled) return;

			// Determine which inner element is the closest to the click
			Rect r = new Rect(0, 0, this.ActualWidth, this.ActualHeight);
			Point p = e.GetPosition(this);
			if (r.Contains(p)) {
				e.Handled = true;

				UIElement element = FocusNavigator.FindNearestFocusable(this, p);

				if (element == null)
					this.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
				else if (!element.IsKeyboardFocusWithin)
					element.Focus();
			} else if ((this.IsDropDownOpen) && (this.Popup != null)) {
				// Presses outside the bounds reach here only while the drop-down holds capture.
				if ((this.Popup.Child != null) && ((QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.IsMouseOver(this.Popup.Child, e)))) {
					// Allows the popup to work if the mouse is over it, which is important for functionality such as dragging scrollbars
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Called before the <seealso cref="UIElement.MouseWheel"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseWheelEventArgs"/> containing event data.</param>
		protected override void OnMouseWheel(MouseWheelEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// Marked handled before calling base so ancestors that skip handled events, such as a
			// containing scroll viewer, do not scroll the content under an open drop-down.
			if (this.IsDropDownOpen)
				e.Handled = true;

			base.OnMouseWheel(e);
		}

		/// <summary>
		/// Called before the <seealso cref="UIElement.PreviewMouseDown"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> containing event data.</param>
		protected override void OnPreviewMouseDown(MouseButtonEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// Nothing below applies while the drop-down is closed.
			base.OnPreviewMouseDown(e);

			if (!this.IsDropDownOpen)
				return;

			// Under SubTree capture, a press outside the editor's subtree arrives with the editor
			// as OriginalSource. Such a press closes the drop-down, and marking it handled keeps
			// it from acting on whatever was under the mouse. With DropDownStaysOpen, only capture
			// is released; the resulting LostMouseCapture is then ignored by
			// OnLostMouseCaptureHandler because DropDownStaysOpen is set.
			if ((Mouse.Captured == this) && (e.OriginalSource == this)) {
				if (!this.DropDownStaysOpen) {
					e.Handled = true;
					this.ClosePopupInternal();
				}
				else
					this.ReleaseMouseCapture();
				return;
			}

			// Presses outside the editor's bounds and presses inside the popup content are left to
			// their targets.
			if (!QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.IsMouseOver(this, e))
				return;

			if ((this.Popup != null) && (this.Popup.Child != null) && (QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.IsMouseOver(this.Popup.Child, e)))
				return;

			// Check to see if "DropDownButton" is clicked, and if so close the dropdown
			if (this.ItemsPresenter != null) {
				DropDownButton dropDownButton = VisualTreeHelperExtended.GetFirstDescendant(this.ItemsPresenter, typeof(DropDownButton)) as DropDownButton;
				if ((dropDownButton != null) && (QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.IsMouseOver(dropDownButton, e))) {
					e.Handled = true;
					this.ClosePopupInternal();
				}
			}
		}

		/// <summary>
		/// Called before the <seealso cref="Control.TemplateChanged"/> event occurs.
		/// </summary>
		/// <param name="oldTemplate">The old control template which is no longer being used.</param>
		/// <param name="newTemplate">A new control template which is to be used.</param>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {
			base.OnTemplateChanged(oldTemplate, newTemplate);

			// The Closed handler is detached before the old template's popup is dropped; otherwise
			// the handler would stay attached to it. OnApplyTemplate attaches a handler to the new
			// popup.
			if (this.Popup != null) {
				this.Popup.Closed -= this.Popup_ClosedHandler;
				this.Popup = null;
			}
		}

		/// <summary>
		///	Gets the popup that displays the drop down content.
		/// </summary>
		protected System.Windows.Controls.Primitives.Popup Popup {
			get { return popup; }
			private set { popup = value; }
		}

		/// <summary>
		/// Gets or sets whether indicators for <see cref="Part.Prompt"/> are visible.
		/// </summary>
		public IndicatorVisibility PromptIndicatorVisibility {
			get { return (IndicatorVisibility) this.GetValue(PromptIndicatorVisibilityProperty); }
			set { this.SetValue(PromptIndicatorVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets a reusable <see cref="RelativeSource"/> instance that points to this instance of <see cref="PartEditBox"/>.
		/// </summary>
		/// <value>A reusable <see cref="RelativeSource"/> instance that points to this instance of <see cref="PartEditBox"/>.</value>
		public static RelativeSource RelativeSource {
			// Created on first read and then shared by every caller, so every binding that uses it
			// receives the same instance.
			get {
				if (relativeSource == null)
					relativeSource = new RelativeSource(){ AncestorType = typeof(PartEditBox) };
				return relativeSource;
			}
		}

		/// <summary>
		/// Focuses and selects the first <see cref="PartGroup"/> if its <see cref="PartGroup.IsSelectable"/> property is set to true.
		/// </summary>
		public void SelectFirstGroup() {
			// Only the first PartGroup in the visual tree is considered. When it is not
			// selectable, nothing is focused or selected, even if a later group is selectable.
			// Focus is set before IsSelected.
			PartGroup partGroup = VisualTreeHelperExtended.GetFirstDescendant(this, typeof(PartGroup)) as PartGroup;
			if (partGroup != null) {
				if (partGroup.IsSelectable) {
					partGroup.Focus();
					partGroup.IsSelected = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior"/> to use when multiple <see cref="PartGroup"/> elements are contained.
		/// </summary>
		public SpinBehavior SpinBehavior {
			get { return (SpinBehavior) this.GetValue(SpinBehaviorProperty); }
			set { this.SetValue(SpinBehaviorProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the spinner will be visible when the control is not in edit mode.
		/// </summary>
		public Visibility SpinnerInactiveVisibility {
			get { return (Visibility) this.GetValue(SpinnerInactiveVisibilityProperty); }
			set { this.SetValue(SpinnerInactiveVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the margin around the spinner.
		/// </summary>
		public Thickness SpinnerMargin {
			get { return (Thickness) this.GetValue(SpinnerMarginProperty); }
			set { this.SetValue(SpinnerMarginProperty, value); }
		}

		/// <summary>
		/// Gets or sets the order for placement of the spinner.
		/// </summary>
		public int SpinnerPlacementOrder {
			get { return (int) this.GetValue(SpinnerPlacementOrderProperty); }
			set { this.SetValue(SpinnerPlacementOrderProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ItemPlacementSlot"/> for placement of the spinner.
		/// </summary>
		public ItemPlacementSlot SpinnerPlacementSlot {
			get { return (ItemPlacementSlot) this.GetValue(SpinnerPlacementSlotProperty); }
			set { this.SetValue(SpinnerPlacementSlotProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DataTemplate"/> for the spinner.
		/// </summary>
		public DataTemplate SpinnerTemplate {
			get { return (DataTemplate) this.GetValue(SpinnerTemplateProperty); }
			set { this.SetValue(SpinnerTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the spinner is visible.
		/// </summary>
		public Visibility SpinnerVisibility {
			get { return (Visibility) this.GetValue(SpinnerVisibilityProperty); }
			set { this.SetValue(SpinnerVisibilityProperty, value); }
		}

		/// <summary>
		/// Updates the visibility of the default items.
		/// </summary>
		protected virtual void UpdateDefaultItemsVisibility() {
			// Re-runs the three visibility coercions so they pick up the current focus, hover and
			// inactive-visibility values. The presenters bind to the coerced values, so they
			// update with them. Overrides must keep calling this base method or the slotted items
			// stop reacting.
			this.CoerceValue(DropDownButtonVisibilityProperty);
			this.CoerceValue(SpinnerVisibilityProperty);
			this.CoerceValue(CheckBoxVisibilityProperty);
		}
	}
}
