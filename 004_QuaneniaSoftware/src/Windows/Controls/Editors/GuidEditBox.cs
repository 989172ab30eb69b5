using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Products.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents an edit box that edits a <see cref="Guid"/> value.
	/// </summary>
	[DesignTimeVisible(true)]
	public class GuidEditBox : TypeSpecificEditBoxBase<Guid?> {

		// Dependency properties
		/// <summary>Identifies the <see cref="Format"/> dependency property.</summary>
		public static readonly DependencyProperty FormatProperty = GuidPart.FormatProperty.AddOwner(typeof(GuidEditBox));
		/// <summary>Identifies the <see cref="NewGuidButtonInactiveVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty NewGuidButtonInactiveVisibilityProperty = DependencyProperty.Register(
			"NewGuidButtonInactiveVisibility",
			typeof(Visibility),
			typeof(GuidEditBox),
			new FrameworkPropertyMetadata(Visibility.Visible, new PropertyChangedCallback(OnVisibilityChanged))
		);
		/// <summary>Identifies the <see cref="NewGuidButtonMargin"/> dependency property.</summary>
		public static readonly DependencyProperty NewGuidButtonMarginProperty = DependencyProperty.Register(
			"NewGuidButtonMargin",
			typeof(Thickness),
			typeof(GuidEditBox),
			new FrameworkPropertyMetadata(new Thickness(0, -1, -1, -1))
		);
		/// <summary>Identifies the <see cref="NewGuidButtonPlacementOrder"/> dependency property.</summary>
		public static readonly DependencyProperty NewGuidButtonPlacementOrderProperty = DependencyProperty.Register(
			"NewGuidButtonPlacementOrder",
			typeof(int),
			typeof(GuidEditBox),
			new FrameworkPropertyMetadata(0)
		);
		/// <summary>Identifies the <see cref="NewGuidButtonPlacementSlot"/> dependency property.</summary>
		public static readonly DependencyProperty NewGuidButtonPlacementSlotProperty = DependencyProperty.Register(
			"NewGuidButtonPlacementSlot",
			typeof(ItemPlacementSlot),
			typeof(GuidEditBox),
			new FrameworkPropertyMetadata(ItemPlacementSlot.Right)
		);
		/// <summary>Identifies the <see cref="NewGuidButtonTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty NewGuidButtonTemplateProperty = DependencyProperty.Register(
			"NewGuidButtonTemplate",
			typeof(DataTemplate),
			typeof(GuidEditBox),
			new FrameworkPropertyMetadata(null)
		);
		/// <summary>Identifies the <see cref="NewGuidButtonVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty NewGuidButtonVisibilityProperty = DependencyProperty.Register(
			"NewGuidButtonVisibility",
			typeof(Visibility),
			typeof(GuidEditBox),
			new FrameworkPropertyMetadata(Visibility.Collapsed, null, new CoerceValueCallback(CoerceVisibility))
		);

		/// <summary>Gets the command that generates a new <see cref="Guid"/> value when executed.</summary>
		public static RoutedUICommand SetValueToNewGuid { get; private set; }

		/// <summary>
		/// Initializes the <see cref="GuidEditBox"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static GuidEditBox() {

			// Override metadata
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GuidEditBox), new FrameworkPropertyMetadata(typeof(GuidEditBox)));

			// Create the command
			GuidEditBox.SetValueToNewGuid = new RoutedUICommand(SR.GetString(SRName.UICommandSetValueToNewGuid), "SetValueToNewGuid", typeof(GuidEditBox));
			// A class-level binding makes every GuidEditBox answer the command with no
			// per-instance setup. The static handlers only forward to the virtual instance
			// methods, so subclasses customize behavior by overriding those.
			CommandManager.RegisterClassCommandBinding(typeof(GuidEditBox), new CommandBinding(GuidEditBox.SetValueToNewGuid, OnExecutedSetValueToNewGuid, OnCanExecuteSetValueToNewGuid));
		}

		/// <summary>
		/// Coerces the <see cref="NewGuidButtonVisibilityProperty"/> value.
		/// </summary>
		/// <param name="element">The container element on which the property has been set.</param>
		/// <param name="value">The value.</param>
		/// <returns>Returns the coerced value.</returns>
		private static object CoerceVisibility(DependencyObject element, object value) {
			// Proper status not yet known, don't coerce
			GuidEditBox editBox = element as GuidEditBox;
			// Coercion callbacks receive any DependencyObject. For anything other than a
			// GuidEditBox, the value passes through unchanged.
			if (editBox == null) return value;

			// A button that is not visible stays that way
			Visibility visibility = (Visibility)value;
			// Only Visible is subject to the active/inactive rule below. Hidden and Collapsed pass
			// through as set, so the difference between them is kept.
			if (visibility != Visibility.Visible) return visibility;

			// If the control has keyboard focus or the mouse is over it, the button is visible
			if ((editBox.IsKeyboardFocusWithin) || (editBox.IsMouseOver)) return Visibility.Visible;

			// Otherwise use the inactive visibility
			return editBox.NewGuidButtonInactiveVisibility;
		}

		/// <summary>
		/// Called when the <see cref="SetValueToNewGuid"/> command can execute.
		/// </summary>
		/// <param name="sender">The object sending the command.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains event data.</param>
		private static void OnCanExecuteSetValueToNewGuid(object sender, CanExecuteRoutedEventArgs e) {
			// Forward to the instance method
			GuidEditBox target = sender as GuidEditBox;
			// If the sender is not a GuidEditBox, the event is left unhandled and CanExecute stays
			// at its default of false.
			if (target != null) target.OnCanExecuteSetValueToNewGuid(e);
		}

		/// <summary>
		/// Called when the <see cref="SetValueToNewGuid"/> command has been executed.
		/// </summary>
		/// <param name="sender">The object sending the command.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains event data.</param>
		private static void OnExecutedSetValueToNewGuid(object sender, ExecutedRoutedEventArgs e) {
			// Forward to the instance method
			GuidEditBox target = sender as GuidEditBox;
			// If the sender is not a GuidEditBox, nothing happens and no value is generated.
			if (target != null) target.OnExecutedSetValueToNewGuid(e);
		}

		/// <summary>
		/// Called when the <see cref="NewGuidButtonInactiveVisibilityProperty"/> value is changed.
		/// </summary>
		/// <param name="element">The object on which the property value has changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnVisibilityChanged(DependencyObject element, DependencyPropertyChangedEventArgs e) {
			GuidEditBox target = element as GuidEditBox;
			// Registered only for NewGuidButtonInactiveVisibility. This re-runs coercion of
			// NewGuidButtonVisibility; without it, the button keeps its old coerced visibility
			// until something else triggers coercion.
			if (target != null) target.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Converts a text value to a value of the generic type.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>A value of the generic type.</returns>
		protected internal override Guid? ConvertFromString(string text) {
			// Let the converter try to generate a value
			try {
				// A custom converter takes precedence, but only when it claims the text. Otherwise
				// the built-in Guid parser is used.
				if (this.StringValueConverter != null) if (this.StringValueConverter.CanConvertFromString(text)) return this.StringValueConverter.ConvertFromString(text);

				// Generate an initial value
				return GuidFormatter.ParseGuid(text);
			}
			catch (Exception ex) {
				// Fatal exceptions propagate. Every other failure is swallowed, so bad text falls
				// through to null instead of throwing.
				if (ExceptionHelper.IsFatalException(ex)) {
					throw;
				}
			}
			// Reached only after a non-fatal failure. Callers therefore cannot tell unparseable
			// text from text that yields no value.
			return null;
		}

		/// <summary>
		/// Converts a value of the generic type to its text representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>A <see cref="string"/> containing the value.</returns>
		protected internal override string ConvertToString(Guid? value) {
			// Let the converter try to generate a value
			try {
				// Same precedence as parsing: the converter is used only if it accepts this value,
				// including null.
				if (this.StringValueConverter != null) if (this.StringValueConverter.CanConvertToString(value)) return this.StringValueConverter.ConvertToString(value);

				// Generate text
				return GuidFormatter.FormatGuid(value, this.Format);
			}
			catch (Exception ex) {
				// Formatting errors from either the converter or the Format string are swallowed
				// unless fatal.
				if (ExceptionHelper.IsFatalException(ex)) {
					throw;
				}
			}
			// Reached only after a non-fatal formatting failure, so the box gets null text rather
			// than an exception.
			return null;
		}

		/// <summary>
		/// Gets or sets how the value should be displayed using standard Guid format specifiers.
		/// </summary>
		/// <value>The display format of the value.</value>
		public string Format {
			// Format is the same property as GuidPart.FormatProperty. The part group binds to it
			// below, so a change here reformats the displayed parts.
			get { return (string)GetValue(FormatProperty); }
			set { SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Generates a collection of the default editing, visual elements within the <see cref="SlottedEditBoxBase"/> instance.
		/// </summary>
		/// <param name="defaultItems">The <see cref="SlottedItemCollection"/> that is populated with default items.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// Contracts
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			// Create the initial base
			base.GenerateDefaultItems(defaultItems);

			// Create the part group
			GuidPartGroup partGroup = new GuidPartGroup();
			// The parent link is set before the bindings and before the group is added to the
			// items.
			partGroup.ParentEditBox = this;
			// With the box as Source, the part group always follows this box's Format rather than
			// any inherited context.
			partGroup.SetBinding(GuidPartGroup.FormatProperty, new Binding("Format") { Source = this });
			// Hiding or collapsing the box hides the part group with it.
			partGroup.SetBinding(GuidPartGroup.VisibilityProperty, new Binding("Visibility") { Source = this });

			// Sync Value and InitialValue
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Guid?>.InitialValueProperty, partGroup, TypeSpecificPartGroupBase<Guid?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Both Value and InitialValue are pushed between the box and the part group on every
			// change, not on focus loss. Edits made in the parts therefore reach Value
			// immediately.
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Guid?>.ValueProperty, partGroup, TypeSpecificPartGroupBase<Guid?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

			// Create the new GUID button presenter
			ContentPresenter button = new ContentPresenter();
			button.SetBinding(ContentPresenter.ContentTemplateProperty, new Binding("NewGuidButtonTemplate") { Source = this });
			// This binds to the coerced value. CoerceVisibility, not the raw setting, decides
			// whether the button shows.
			button.SetBinding(ContentPresenter.VisibilityProperty, new Binding("NewGuidButtonVisibility") { Source = this });
			// Placement slot and order are attached properties read by SlottedItemsControl, so
			// they are set on the presenter itself.
			button.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new Binding("NewGuidButtonPlacementSlot") { Source = this });
			button.SetBinding(ContentPresenter.MarginProperty, new Binding("NewGuidButtonMargin") { Source = this });
			button.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new Binding("NewGuidButtonPlacementOrder") { Source = this });

			// Add items
			defaultItems.Add(partGroup);
			// Content is never set, so everything the button shows comes from
			// NewGuidButtonTemplate. With the default null template the presenter renders nothing.
			defaultItems.Add(button);
		}

		/// <summary>
		/// Gets or sets whether the new GUID button is always visible, or only visible when focus is within the control.
		/// </summary>
		/// <value>
		/// <see cref="Visibility.Visible"/> if the button is always visible; <see cref="Visibility.Collapsed"/> if the button is only
		/// visible when focus is within the control; otherwise <see cref="Visibility.Hidden"/>.
		/// Default value is <c>Visible</c>.
		/// </value>
		public Visibility NewGuidButtonInactiveVisibility {
			get { return (Visibility)GetValue(NewGuidButtonInactiveVisibilityProperty); }
			set { SetValue(NewGuidButtonInactiveVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the margin around the new GUID button.
		/// </summary>
		public Thickness NewGuidButtonMargin {
			// The default (0, -1, -1, -1) is negative on top, right and bottom. This extends the
			// button one unit past its slot on those sides.
			get { return (Thickness)GetValue(NewGuidButtonMarginProperty); }
			set { SetValue(NewGuidButtonMarginProperty, value); }
		}

		/// <summary>
		/// Gets or sets the order in which the new GUID button will be placed within its slot.
		/// </summary>
		/// <value>
		/// A 32-bit signed integer that specifies the order in which the new GUID button will be placed within its slot. The
		/// default value is 0.
		/// </value>
		public int NewGuidButtonPlacementOrder {
			get { return (int)GetValue(NewGuidButtonPlacementOrderProperty); }
			set { SetValue(NewGuidButtonPlacementOrderProperty, value); }
		}

		/// <summary>
		/// Gets or sets the area in which the new GUID button will be placed.
		/// </summary>
		public ItemPlacementSlot NewGuidButtonPlacementSlot {
			get { return (ItemPlacementSlot)GetValue(NewGuidButtonPlacementSlotProperty); }
			set { SetValue(NewGuidButtonPlacementSlotProperty, value); }
		}

		/// <summary>
		/// Gets or sets the template for the new GUID button.
		/// </summary>
		public DataTemplate NewGuidButtonTemplate {
			get { return (DataTemplate)GetValue(NewGuidButtonTemplateProperty); }
			set { SetValue(NewGuidButtonTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the new GUID button is visible or not.
		/// </summary>
		/// <value>
		/// <see cref="Visibility.Visible"/> if the button is visible; <see cref="Visibility.Collapsed"/> if the button is not visible; otherwise
		/// <see cref="Visibility.Hidden"/>.
		/// Default value is <c>Collapsed</c>.
		/// </value>
		public Visibility NewGuidButtonVisibility {
			// Returns the coerced value, which can differ from what was set. The default of
			// Collapsed keeps the button hidden until it is set to Visible.
			get { return (Visibility)GetValue(NewGuidButtonVisibilityProperty); }
			set { SetValue(NewGuidButtonVisibilityProperty, value); }
		}

		/// <summary>
		/// Called when the <see cref="SetValueToNewGuid"/> command can execute.
		/// </summary>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains event data.</param>
		protected virtual void OnCanExecuteSetValueToNewGuid(CanExecuteRoutedEventArgs e) {
			// Contracts
			if (e == null) throw new ArgumentNullException("e");

			// Indicate that the command can execute or not
			e.CanExecute = !this.IsReadOnly;

			// Mark as handled
			e.Handled = true;
		}

		/// <summary>
		/// Called when the <see cref="SetValueToNewGuid"/> command has been executed.
		/// </summary>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains event data.</param>
		protected virtual void OnExecutedSetValueToNewGuid(ExecutedRoutedEventArgs e) {
			// Perform the action
			if (!this.IsReadOnly) this.Value = Guid.NewGuid();
		}

		/// <summary>
		/// Updates the visibility of all default items.
		/// </summary>
		protected override void UpdateDefaultItemsVisibility() {
			// Allow base operation
			base.UpdateDefaultItemsVisibility();

			// Coerce value so we can lookup new visibility
			this.CoerceValue(NewGuidButtonVisibilityProperty);
		}
	}
}
