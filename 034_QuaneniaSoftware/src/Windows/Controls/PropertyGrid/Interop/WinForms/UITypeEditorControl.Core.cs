namespace QuaneniaSoftware.Windows.Controls.PropertyGrid.Interop.WinForms
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Data;
	using System.Windows.Forms.Integration;
	using System.Windows.Input;
	using System.Windows.Threading;

	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.PropertyGrid;
	using QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives;

	/// <summary>
	/// Represents a control that is used by <see cref="WinFormsInteropValueTemplateSelector"/> to host a <see cref="System.Drawing.Design.UITypeEditor"/>.
	/// </summary>
	[TemplatePart(Name = "PART_EditableTextBox", Type = typeof(TextBox))]
	[TemplatePart(Name = "PART_DropDownContentHost", Type = typeof(WindowsFormsHost))]
	[TemplatePart(Name = "PART_CustomDrawHost", Type = typeof(WindowsFormsHost))]
	public class UITypeEditorControl : Control, IDisposable {
		
		/// <summary>Identifies the <see cref="IsDialogButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsDialogButtonVisibleProperty;

		/// <summary>Identifies the <see cref="IsDropDownButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsDropDownButtonVisibleProperty;

		/// <summary>Identifies the <see cref="IsDropDownOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsDropDownOpenProperty;

		/// <summary>Identifies the <see cref="PropertyDataAccessor"/> dependency property.</summary>
		public static readonly DependencyProperty PropertyDataAccessorProperty;

		/// <summary>
		/// The one Windows Forms control in the drop-down host whose LostFocus is hooked. At most
		/// one is hooked at a time, and it is cleared when no control is active.
		/// </summary>
		private System.Windows.Forms.Control controlWithFocus;
		private WindowsFormsHost valuePreviewHost;
		private WindowsFormsHost dropDownContentHost;
		private TextBox editableTextBox;
		private Popup popup;
		private PropertyDescriptor propertyDescriptor;
		private TypeConverter valueTypeConverter;
		private UITypeEditor uiTypeEditor;

		/// <summary>
		/// This one instance is the context for GetEditStyle and GetPaintValueSupported, and both
		/// the context and the service provider for EditValue.
		/// </summary>
		private DropDownEditorService typeDescriptorContext;

		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static UITypeEditorControl() {
			IsDialogButtonVisibleProperty = DependencyProperty.Register("IsDialogButtonVisible", typeof(bool), typeof(UITypeEditorControl), new FrameworkPropertyMetadata(false));
			IsDropDownButtonVisibleProperty = DependencyProperty.Register("IsDropDownButtonVisible", typeof(bool), typeof(UITypeEditorControl), new FrameworkPropertyMetadata(false));
			// Opening runs the edit through ShowPropertyDialogCommand_Executed. Closing only tells
			// the editor service to close its drop-down.
			IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(UITypeEditorControl), new FrameworkPropertyMetadata(false, OnIsDropDownOpenChanged));
			DefaultStyleKeyProperty.OverrideMetadata(typeof(UITypeEditorControl), new FrameworkPropertyMetadata(typeof(UITypeEditorControl)));
			// A class binding covers every instance. CanExecute is granted only while the modal
			// dialog button is visible.
			CommandManager.RegisterClassCommandBinding(typeof(UITypeEditorControl), new CommandBinding(PropertyGrid.ShowPropertyDialogCommand, ShowPropertyDialogCommand_Executed, ShowPropertyDialogCommand_CanExecute));

			PropertyDataAccessorProperty = DependencyProperty.Register("PropertyDataAccessor", typeof(IPropertyDataAccessor), typeof(UITypeEditorControl), new FrameworkPropertyMetadata(null, OnPropertyDataAccessorChanged));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UITypeEditorControl"/> class.
		/// </summary>
		public UITypeEditorControl() {
			// Created in the constructor so it exists before any accessor or template callback
			// uses it.
			this.typeDescriptorContext = new DropDownEditorService(this);
		}

		/// <summary>
		/// Called when focus moves within the popup.
		/// </summary>
		private void FocusWatch() {
			if (popup != null) {
				if (!popup.IsKeyboardFocusWithin) {
					var host = this.CustomDrawHost;
					if (host != null) {
						var control = ControlExtensions.GetActiveDescendant(host.Child);
						if (control != null) {
							// This control is already hooked. Returning avoids a second
							// subscription.
							if (control == controlWithFocus)
								return;
							// Unhook the previous control so only the current one calls back.
							if (controlWithFocus != null)
								controlWithFocus.LostFocus -= OnControlWithFocusLostFocus;
							controlWithFocus = control;
							controlWithFocus.LostFocus += OnControlWithFocusLostFocus;
							return;
						}
						else {
							// No active control: drop the tracked one, then fall through and
							// close.
							if (controlWithFocus != null) {
								controlWithFocus.LostFocus -= OnControlWithFocusLostFocus;
								controlWithFocus = null;
							}
						}
					}
	
					// Reached when there is no drop-down host or no active Windows Forms control
					// in it.
					typeDescriptorContext.CloseDropDown();
				}
			}
		}

		private void OnControlWithFocusLostFocus(object sender, EventArgs e) {
			this.FocusWatch();
		}

		private static void OnIsDropDownOpenChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			UITypeEditorControl control = sender as UITypeEditorControl;
			if (control != null) {
				if (!(bool)e.NewValue) {
					control.typeDescriptorContext.CloseDropDown();
				}
				else {
					// Let the host create its content first
					control.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => control.ShowPropertyDialogCommand_Executed()));
				}
			}
		}

		private void OnIsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
			this.FocusWatch();
		}

		private void OnPropertyDataAccessorChanged(object sender, PropertyChangedEventArgs e) {
			// PropertyChanged may come from another thread. Invoke is synchronous, so the update
			// is done when this handler returns.
			if (this.Dispatcher.CheckAccess()) {
				UpdateIsDialogButtonVisible();
				InvalidateCustomDraw();
			}
			else {
				this.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => {
					UpdateIsDialogButtonVisible();
					InvalidateCustomDraw();
				}));
			}
		}

		private static void OnPropertyDataAccessorChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			UITypeEditorControl control = sender as UITypeEditorControl;
			if (control != null) {
				// Cleared first, so an accessor that is not a PropertyDescriptorDataAccessor, or
				// null, leaves no stale editor, converter or descriptor.
				control.PropertyDescriptor = null;
				control.ValueTypeConverter = null;
				control.UITypeEditor = null;

				// Only PropertyDescriptorDataAccessor values are subscribed. Any other
				// IPropertyDataAccessor gets no editor.
				PropertyDescriptorDataAccessor oldDataAccessor = e.OldValue as PropertyDescriptorDataAccessor;
				if (oldDataAccessor != null) {
					oldDataAccessor.PropertyChanged -= control.OnPropertyDataAccessorChanged;
				}

				PropertyDescriptorDataAccessor dataAccessor = e.NewValue as PropertyDescriptorDataAccessor;
				if (dataAccessor != null) {
					dataAccessor.PropertyChanged += control.OnPropertyDataAccessorChanged;
					control.PropertyDescriptor = dataAccessor.PropertyDescriptor;
					control.ValueTypeConverter = dataAccessor.Converter;
					// GetEditor may return null or another type. The "as" cast then leaves
					// UITypeEditor null.
					if (control.PropertyDescriptor != null)
						control.UITypeEditor = control.PropertyDescriptor.GetEditor(typeof(UITypeEditor)) as UITypeEditor;
				}

				// Preview and buttons must reflect the editor just resolved.
				control.InvalidateCustomDraw();
				control.UpdateIsDialogButtonVisible();
			}
		}

		private static void ShowPropertyDialogCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
			UITypeEditorControl control = sender as UITypeEditorControl;
			// Left unhandled otherwise, so the query keeps routing to other bindings.
			if ((control != null) && (control.IsDialogButtonVisible)) {
				e.CanExecute = true;
				e.Handled = true;
			}
		}

		private static void ShowPropertyDialogCommand_Executed(object sender, ExecutedRoutedEventArgs e) {
			UITypeEditorControl control = sender as UITypeEditorControl;
			// The drop-down style reaches the editor through IsDropDownOpen, not through this
			// command path.
			if ((control != null) && (control.IsDialogButtonVisible))
				control.ShowPropertyDialogCommand_Executed();
		}

		/// <summary>
		/// Gets or sets the host of the value preview.
		/// </summary>
		private WindowsFormsHost ValuePreviewHost {
			get { return this.valuePreviewHost; }
			set { this.valuePreviewHost = value; }
		}

		/// <summary>
		/// Gets the host of the drop-down content.
		/// </summary>
		internal WindowsFormsHost CustomDrawHost {
			get { return this.dropDownContentHost; }
			private set { this.dropDownContentHost = value; }
		}

		/// <summary>
		/// Gets or sets the editable text box.
		/// </summary>
		private TextBox EditableTextBox {
			get { return this.editableTextBox; }
			set { this.editableTextBox = value; }
		}

		/// <summary>
		/// Gets or sets the popup.
		/// </summary>
		private Popup Popup {
			get { return this.popup; }
			set { this.popup = value; }
		}

		/// <summary>
		/// Gets the related data descriptor.
		/// </summary>
		internal PropertyDescriptor PropertyDescriptor {
			get { return this.propertyDescriptor; }
			private set { this.propertyDescriptor = value; }
		}

		/// <summary>
		/// Gets the related type converter.
		/// </summary>
		internal TypeConverter ValueTypeConverter {
			get { return this.valueTypeConverter; }
			private set { this.valueTypeConverter = value; }
		}

		/// <summary>
		/// Gets the related <see cref="System.Drawing.Design.UITypeEditor"/>.
		/// </summary>
		internal UITypeEditor UITypeEditor {
			get { return this.uiTypeEditor; }
			private set { this.uiTypeEditor = value; }
		}

		/// <summary>
		/// Updates whether to show the button used to open the property dialog.
		/// </summary>
		private void UpdateIsDialogButtonVisible() {
			UITypeEditor editor = this.UITypeEditor;
			if (editor != null) {
				// Modal shows only the dialog button and DropDown only the drop-down button. None
				// or any other style shows neither.
				UITypeEditorEditStyle style = editor.GetEditStyle(this.typeDescriptorContext);
				this.IsDialogButtonVisible = style == UITypeEditorEditStyle.Modal;
				this.IsDropDownButtonVisible = style == UITypeEditorEditStyle.DropDown;
				// Makes ShowPropertyDialogCommand re-query CanExecute against the new
				// IsDialogButtonVisible.
				CommandManager.InvalidateRequerySuggested();
			}
			else {
				this.IsDialogButtonVisible = false;
				this.IsDropDownButtonVisible = false;
				// With no editor, any drop-down content left in the host is removed.
				if (this.CustomDrawHost != null)
					this.CustomDrawHost.Child = null;
			}
		}

		/// <summary>
		/// The preview is visible only when the editor paints values. The panel is invalidated
		/// either way.
		/// </summary>
		private void InvalidateCustomDraw() {
			if (this.ValuePreviewHost != null) {
				if (this.UITypeEditor != null) {
					if (this.UITypeEditor.GetPaintValueSupported(this.typeDescriptorContext)) {
						this.ValuePreviewHost.Visibility = Visibility.Visible;
					}
					else {
						this.ValuePreviewHost.Visibility = Visibility.Collapsed;
					}
				}
				else {
					this.ValuePreviewHost.Visibility = Visibility.Collapsed;
				}

				ValuePreviewPanel previewPanel = this.ValuePreviewHost.Child as ValuePreviewPanel;
				if (previewPanel != null)
					previewPanel.Invalidate(false);
			}
		}

		/// <summary>
		/// Gets the value of the property.
		/// </summary>
		/// <value>The value of the property.</value>
		internal object Value {
			get {
				IPropertyDataAccessor dataAccessor = this.PropertyDataAccessor;
				if (dataAccessor != null)
					return dataAccessor.Value;
				// Null when no accessor is set.
				return null;
			}
		}
		#region IDisposable Implementation

		/// <summary>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.</summary>
		public void Dispose() {
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>Disposes of the object.</summary>
		/// <param name="disposing"><b>true</b> if unmanaged resources should be disposed; otherwise <b>false</b>.</param>
		protected virtual void Dispose(bool disposing) {
			// The accessor, popup and Windows Forms control handlers are unhooked, and the
			// preview panel is detached from its host before being disposed. Dispose(false)
			// does nothing.
			if (disposing) {
				PropertyDescriptorDataAccessor dataAccessor = this.PropertyDataAccessor as PropertyDescriptorDataAccessor;
				if (dataAccessor != null)
					dataAccessor.PropertyChanged -= this.OnPropertyDataAccessorChanged;
				if (this.Popup != null)
					this.Popup.IsKeyboardFocusWithinChanged -= OnIsKeyboardFocusWithinChanged;
				if (this.controlWithFocus != null) {
					this.controlWithFocus.LostFocus -= OnControlWithFocusLostFocus;
					this.controlWithFocus = null;
				}
			}
			if ((disposing) && (this.ValuePreviewHost != null)) {
				ValuePreviewPanel previewPanel = this.ValuePreviewHost.Child as ValuePreviewPanel;
				this.ValuePreviewHost.Child = null;
				if (previewPanel != null)
					previewPanel.Dispose();
			}
		}
		
		#endregion

		/// <summary>
		/// Gets whether to show the dialog button.
		/// </summary>
		/// <value>
		/// <b>true</b> to show the button; otherwise, <b>false</b>.
		/// </value>
		/// <remarks>
		/// The dialog button is shown when the <see cref="System.Drawing.Design.UITypeEditor"/> has a <b>GetEditStyle</b> value of
		/// <b>UITypeEditorEditStyle.Modal</b>.
		/// </remarks>
		public bool IsDialogButtonVisible {
			get { return (bool)this.GetValue(IsDialogButtonVisibleProperty); }
			set { this.SetValue(IsDialogButtonVisibleProperty, value); }
		}

		/// <summary>
		/// Gets whether to show the dropdown button.
		/// </summary>
		/// <value>
		/// <b>true</b> to show the button; otherwise, <b>false</b>.
		/// </value>
		/// <remarks>
		/// The dropdown button is shown when the <see cref="System.Drawing.Design.UITypeEditor"/> has a <b>GetEditStyle</b> value of
		/// <b>UITypeEditorEditStyle.DropDown</b>.
		/// </remarks>
		public bool IsDropDownButtonVisible {
			get { return (bool)this.GetValue(IsDropDownButtonVisibleProperty); }
			set { this.SetValue(IsDropDownButtonVisibleProperty, value); }
		}

		/// <summary>
		/// Gets whether the dropdown content is visible.
		/// </summary>
		/// <value>
		/// <b>true</b> to show the content; otherwise, <b>false</b>.
		/// </value>
		public bool IsDropDownOpen {
			get { return (bool)this.GetValue(IsDropDownOpenProperty); }
			set { this.SetValue(IsDropDownOpenProperty, value); }
		}
		
		/// <inheritdoc/>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();

			// Release the previous value preview
			if (this.ValuePreviewHost != null) {
				ValuePreviewPanel oldPreviewPanel = this.ValuePreviewHost.Child as ValuePreviewPanel;
				this.ValuePreviewHost.Child = null;
				if (oldPreviewPanel != null)
					oldPreviewPanel.Dispose();
			}

			// Load the custom draw host
			this.ValuePreviewHost = this.GetTemplateChild("PART_CustomDrawHost") as WindowsFormsHost;
			// Width and height are Windows Forms pixels.
			if (this.ValuePreviewHost != null)
				this.ValuePreviewHost.Child = new ValuePreviewPanel(this) { Width = 22, Height = 18 };

			// Invalidate extra rendering
			this.InvalidateCustomDraw();

			// Load the drop down content host
			this.CustomDrawHost = this.GetTemplateChild("PART_DropDownContentHost") as WindowsFormsHost;

			// Unhook the old popup so it no longer triggers FocusWatch once replaced.
			if (this.Popup != null)
				this.Popup.IsKeyboardFocusWithinChanged -= OnIsKeyboardFocusWithinChanged;

			// Load the popup host
			this.Popup = this.GetTemplateChild("PART_Popup") as Popup;

			// Hook popup events
			if (this.Popup != null)
				this.Popup.IsKeyboardFocusWithinChanged += OnIsKeyboardFocusWithinChanged;

			// Load the editable TextBox
			this.EditableTextBox = this.GetTemplateChild("PART_EditableTextBox") as TextBox;
		}

		/// <summary>
		/// Gets or sets the accessor of the edited property.
		/// </summary>
		/// <value>
		/// The accessor of the edited property.
		/// </value>
		public IPropertyDataAccessor PropertyDataAccessor {
			get { return (IPropertyDataAccessor)this.GetValue(PropertyDataAccessorProperty); }
			set { this.SetValue(PropertyDataAccessorProperty, value); }
		}
		
		/// <summary>
		/// Shows the property dialog.
		/// </summary>
		private void ShowPropertyDialogCommand_Executed() {
			// Without an accessor or an editor there is nothing to edit.
			IPropertyDataAccessor dataAccessor = this.PropertyDataAccessor;
			if (dataAccessor == null)
				return;

			UITypeEditor editor = this.UITypeEditor;
			if (editor == null)
				return;

			TextBox control = this.EditableTextBox;
			BindingExpression expression = null;
			ValidationError validationError;

			if (control != null) {
				// Pushes pending text to the source first, so the editor starts from what the user
				// typed.
				expression = control.GetBindingExpression(TextBox.TextProperty);
				if (expression != null)
					expression.UpdateSource();
			}

			// Read after UpdateSource, so it includes the typed text.
			object oldValue = dataAccessor.Value;

			try {
				// The same object serves as both the ITypeDescriptorContext and the
				// IServiceProvider.
				object results = editor.EditValue(this.typeDescriptorContext, this.typeDescriptorContext, oldValue);
				// An equal result, including null for null, is re-read through Refresh instead of
				// assigned. This covers editors that change the instance in place.
				if (object.Equals(results, oldValue))
					dataAccessor.Refresh(PropertyRefreshReason.Value);
				else
					dataAccessor.Value = results;
			}
			catch (Exception ex) {
				// Failures show only as a validation error on the text box binding. Without that
				// binding, the exception is swallowed.
				if (expression != null) {
					validationError = new ValidationError(new ExceptionValidationRule(), expression);
					validationError.Exception = ex;
					validationError.ErrorContent = ex.Message;
					Validation.MarkInvalid(expression, validationError);
				}
			}
		}
	}
}
