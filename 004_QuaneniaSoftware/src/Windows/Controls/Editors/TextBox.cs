using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Represents a control that displays and edits text.
	/// </summary>
	[DesignTimeVisible(true)]
	public class TextBox : QuaneniaSoftware.Windows.Controls.Editors.Primitives.TextBoxBase {

		/// <summary>
		/// While true, coercing Text raises TextChanging for a set that came from outside;
		/// ReplaceText clears it around its own set because it has already raised the event.
		/// </summary>
		private bool isSelfModifiedText;
		/// <summary>
		/// Re-entrancy guard for coercion: the nested Text set made when a change is cancelled must
		/// not raise TextChanging a second time.
		/// </summary>
		private bool isSelfModifyingText;

		/// <overloads>
		/// Identifies the <see cref="TextChanged"/> routed event.
		/// </overloads>
		/// <summary>
		/// Identifies the <see cref="TextChanged"/> routed event.
		/// </summary>
		public static readonly RoutedEvent TextChangedEvent = EventManager.RegisterRoutedEvent("TextChanged", System.Windows.RoutingStrategy.Bubble, typeof(EventHandler<QuaneniaSoftware.Windows.StringPropertyChangedRoutedEventArgs>), typeof(TextBox));

		/// <summary>
		/// Occurs when the Text property is changed.
		/// </summary>
		/// <overloads>
		/// Occurs when the Text property is changed.
		/// </overloads>
		[Description("Occurs when the Text property is changed.")]
		public event EventHandler<QuaneniaSoftware.Windows.StringPropertyChangedRoutedEventArgs> TextChanged {
			add { this.AddHandler(TextChangedEvent, (Delegate)value); }
			remove { this.RemoveHandler(TextChangedEvent, (Delegate)value); }
		}
		
		/// <overloads>
		/// Identifies the <see cref="TextChanging"/> routed event.
		/// </overloads>
		/// <summary>
		/// Identifies the <see cref="TextChanging"/> routed event.
		/// </summary>
		public static readonly RoutedEvent TextChangingEvent = EventManager.RegisterRoutedEvent("TextChanging", System.Windows.RoutingStrategy.Bubble, typeof(EventHandler<QuaneniaSoftware.Windows.StringPropertyChangingRoutedEventArgs>), typeof(TextBox));

		/// <summary>
		/// Occurs when the Text property is changing.
		/// </summary>
		/// <overloads>
		/// Occurs when the Text property is changing.
		/// </overloads>
		[Description("Occurs when the Text property is changing.")]
		public event EventHandler<QuaneniaSoftware.Windows.StringPropertyChangingRoutedEventArgs> TextChanging {
			add { this.AddHandler(TextChangingEvent, (Delegate)value); }
			remove { this.RemoveHandler(TextChangingEvent, (Delegate)value); }
		}

		/// <summary>
		/// Identifies the <see cref="MaxLength "/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaxLengthProperty = System.Windows.Controls.TextBox.MaxLengthProperty.AddOwner(typeof(TextBox), new FrameworkPropertyMetadata(0));

		/// <summary>
		/// Identifies the <see cref="Text"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(TextBox.OnTextChanged), new CoerceValueCallback(TextBox.OnCoerceText), true, System.Windows.Data.UpdateSourceTrigger.LostFocus));

		
		/// <summary>
		/// Initializes the <see cref="TextBox"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Complex static constructor")]
		static TextBox() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBox), new FrameworkPropertyMetadata(typeof(TextBox)));
			// The override only adds OnReadOnlyChanged for this type, so automation clients hear
			// about read-only changes; the default stays false.
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.TextBoxBase.IsReadOnlyProperty.OverrideMetadata(typeof(TextBox), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(TextBox.OnReadOnlyChanged)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBox"/> class.
		/// </summary>
		public TextBox() {
			// From here on, outside sets of Text raise TextChanging. The layout is built now
			// because no change callback runs for the default empty text.
			this.isSelfModifiedText = true;
			this.UpdateTextView();
		}

		/// <summary>
		/// Occurs when text is changing.
		/// </summary>
		/// <returns>
		/// <see langword="true"/> if the change was not cancelled; otherwise, <see langword="false"/>.
		/// </returns>
		private bool OnTextCoercing(string oldText, string newText) {
			// Handlers get the old and new text and can veto the change through Cancel, which is
			// read only after all of them have run.
			var args = new QuaneniaSoftware.Windows.StringPropertyChangingRoutedEventArgs(TextChangingEvent, oldText, newText);
			args.Source = this;
			this.OnTextChanging(args);
			return !args.Cancel;
		}

		/// <summary>
		/// Occurs when text has changed.
		/// </summary>
		private static void OnTextChanged(DependencyObject element, DependencyPropertyChangedEventArgs e) {
			var textBox = element as TextBox;
			if (textBox != null) {
				// HasContent and the layout are refreshed before TextChanged is raised, so
				// handlers already see the new view.
				textBox.UpdateHasContent();
				textBox.UpdateTextView();
				textBox.OnTextChanged(new QuaneniaSoftware.Windows.StringPropertyChangedRoutedEventArgs(TextBox.TextChangedEvent, (string)e.OldValue, (string)e.NewValue) { Source = textBox });
				// FromElement returns a peer only if one was already created, so no peer is made
				// just to report a change.
				var peer = UIElementAutomationPeer.FromElement(textBox) as QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.TextBoxAutomationPeer;
				if (peer != null)
					peer.RaiseTextBoxValueChanged((string)e.OldValue, (string)e.NewValue);
			}
		}

		/// <summary>
		/// Occurs when the ReadOnly property has changed.
		/// </summary>
		private static void OnReadOnlyChanged(DependencyObject element, DependencyPropertyChangedEventArgs e) {
			var textBox = element as TextBox;
			if (textBox != null) {
				var peer = UIElementAutomationPeer.FromElement(textBox) as QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.TextBoxAutomationPeer;
				if (peer != null)
					peer.RaiseTextBoxReadOnlyChanged((bool)e.OldValue, (bool)e.NewValue);
			}
		}

		/// <summary>
		/// Occurs when text is coerced.
		/// </summary>
		private static object OnCoerceText(DependencyObject element, object baseValue) {
			var textBox = element as TextBox;
			// Skipped while ReplaceText sets Text, since it raised the event itself, and during
			// the nested set below.
			if ((textBox != null) && textBox.isSelfModifiedText && !textBox.isSelfModifyingText) {
				textBox.isSelfModifyingText = true;
				try {
					// On cancel the current text is assigned back, which re-enters this method and
					// returns at once because of the guard; returning the current text keeps the
					// old value.
					if (!textBox.OnTextCoercing(textBox.Text, baseValue as string)) {
						textBox.Text = textBox.Text;
						return textBox.Text;
					}
				} finally {
					// Reset in finally so a throwing handler does not leave TextChanging switched
					// off.
					textBox.isSelfModifyingText = false;
				}
			}
			// When not cancelled or not checked, the value passes through unchanged, null
			// included.
			return baseValue;
		}

		/// <summary>
		/// Updates whether the control has content.
		/// </summary>
		private void UpdateHasContent() {
			// Null and empty both count as no content.
			this.HasContent = !string.IsNullOrEmpty(this.Text);
		}

		/// <summary>
		/// Pushes the text to the binding source when the binding updates on lost focus.
		/// </summary>
		private void UpdateBindingSourceOnFocusLost() {
			BindingExpression expression = this.GetBindingExpression(MaskedTextBox.TextProperty);
			if (expression == null)
				return;
			Binding binding = expression.ParentBinding;
			if (binding == null)
				return;
			// Default is handled like LostFocus, the trigger TextProperty registers with;
			// PropertyChanged and Explicit bindings are left alone.
			if ((binding.UpdateSourceTrigger == UpdateSourceTrigger.LostFocus) || (binding.UpdateSourceTrigger == UpdateSourceTrigger.Default)) {
				// Pushed only once keyboard focus is outside the control and everything inside it.
				if (!this.IsKeyboardFocusWithin)
					expression.UpdateSource();
			}
		}

		/// <summary>
		/// Called when the <see cref="UIElement.IsKeyboardFocusWithin"/> property changes.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);

			if (this.IsKeyboardFocusWithin)
				return;

			// Focus that moved to an element in the same focus scope is ignored here; the push
			// happens when focus goes to another scope or to no element at all, where
			// elementFocusScope is null.
			var focusScope = FocusManager.GetFocusScope(this);
			var focusedElement = Keyboard.FocusedElement as DependencyObject;
			DependencyObject elementFocusScope = (focusedElement != null) ? FocusManager.GetFocusScope(focusedElement) : null;
			if (focusScope != elementFocusScope)
				this.UpdateBindingSourceOnFocusLost();
		}

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);
			// The layout is built with the formatting mode, so a change to it needs a new layout.
			if (e.Property == System.Windows.Media.TextOptions.TextFormattingModeProperty)
				if (e.OldValue != e.NewValue)
					this.UpdateTextView();
		}
		/// <summary>
		/// Raises the <see cref="TextChanged"/> routed event..
		/// </summary>
		/// <param name="e">A <see cref="QuaneniaSoftware.Windows.StringPropertyChangedRoutedEventArgs"/> containing the event data.</param>
		protected virtual void OnTextChanged(StringPropertyChangedRoutedEventArgs e) {
			this.RaiseEvent(e);
		}
		/// <summary>
		/// Raises the <see cref="TextChanging"/> routed event.
		/// </summary>
		/// <param name="e">A <see cref="QuaneniaSoftware.Windows.StringPropertyChangingRoutedEventArgs"/> containing the event data.</param>
		protected virtual void OnTextChanging(StringPropertyChangingRoutedEventArgs e) {
			// Callers read args.Cancel right after this returns, so an override that skips
			// RaiseEvent leaves the change uncancelled unless it sets Cancel itself.
			this.RaiseEvent(e);
		}
		/// <summary>
		/// Replaces text.
		/// </summary>
		/// <param name="startIndex">The index of the character from which the content should be replaced.</param>
		/// <param name="length">The length of the selection.</param>
		/// <param name="text">The new text to be set.</param>
		/// <returns><see langword="true"/> if the text replace was successful; otherwise, <see langword="false"/>.</returns>
		/// <exclude/>
		protected override bool ReplaceText(int startIndex, int length, string text) {
			// Read-only controls reject every edit and report false.
			if (this.IsReadOnly)
				return false;

			//Make sure the replace start index is within range
			if (startIndex < 0) {
				// A negative start shortens the range by the part before zero: start -2 with
				// length 5 becomes start 0 with length 3.
				length += startIndex;
				startIndex = 0;
			}
			if (length < 0)
				length = 0;

			string currentText = this.Text;
			if (currentText == null)
				currentText = string.Empty;
			int textLength = 0;
			// A start at or past the end keeps the whole text in front, so the insert is appended;
			// a range reaching the end leaves oldTextEnd empty.
			string oldTextStart, oldTextEnd = String.Empty;

			//Get the unchanged start portion
			if (startIndex < currentText.Length)
				oldTextStart = currentText.Substring(0, startIndex);
			else
				oldTextStart = currentText;

			//Get the unchanged end portion
			if ((startIndex + length) < currentText.Length)
				oldTextEnd = currentText.Substring(startIndex + length);

			string newText;
			// Null or empty text just deletes the range.
			if (!string.IsNullOrEmpty(text)) {
				newText = oldTextStart + text + oldTextEnd;
				textLength = text.Length;

				//Coerce to MaxLength
				if ((this.MaxLength != 0) && (newText.Length > this.MaxLength)) {
					int maxLengthTrimLength = newText.Length - this.MaxLength;
					if (maxLengthTrimLength < text.Length) {
						textLength = text.Length - maxLengthTrimLength;
						newText = oldTextStart + text.Substring(0, textLength) + oldTextEnd;
					} else {
						// If the surplus is at least as long as the insert, as when the text is
						// already over MaxLength, nothing is inserted but the selected range is
						// still removed.
						textLength = 0;
						newText = oldTextStart + oldTextEnd;
					}
				}
			} else
				newText = oldTextStart + oldTextEnd;

			//First set the underlying Text property since there could
			//be QueryChangingText and TextChanged handlers looking at
			//the old and new text that would query the new view
			if (!this.OnTextCoercing(this.Text, newText))
				return false;
			// TextChanging was just raised above, so coercion must not raise it again; finally
			// restores the flag even if the set throws.
			this.isSelfModifiedText = false;
			try {
				this.Text = newText;
			} finally {
				this.isSelfModifiedText = true;
			}

			//Set the caret index to a new place
			this.SetCaretIndex(this.GetNextCaretIndex(startIndex, textLength));

			return true;
		}
		/// <summary>
		/// Replaces the current selection with the specified string.
		/// </summary>
		/// <param name="text">The new text to be set.</param>
		/// <returns><see langword="true"/> if the selected text was successfully set; otherwise, <see langword="false"/>.</returns>
		protected override bool SetSelectedText(string text) {
			return this.ReplaceText(this.SelectionFirstIndex, this.SelectionLength, text);
		}

		/// <summary>
		/// Gets the maximum number of characters that can be manually entered into the control.
		/// </summary>
		/// <value>
		/// The maximum number of characters that can be manually entered into the control. The default is 0, which means there is no limit.
		/// </value>
		public int MaxLength {
			// Only ReplaceText applies this limit; setting Text directly is not trimmed.
			get { return (int)GetValue(MaxLengthProperty); }
			set { SetValue(MaxLengthProperty, value); }
		}

		/// <summary>
		/// Returns the selected text.
		/// </summary>
		/// <param name="text">The return selected text.</param>
		/// <returns><see langword="true"/> if text was selected; otherwise, <see langword="false"/>.</returns>
		protected override bool GetSelectedText(out string text) {
			string textValue = this.Text;
			int selectionLength = this.SelectionLength;
			// No text or no selection gives null and false.
			if (string.IsNullOrEmpty(textValue) || (selectionLength == 0)) {
				text = null;
				return false;
			}

			//Get the selected text
			int startIndex = this.SelectionFirstIndex;
			// A selection that runs past the end of the text is cut at the end.
			if (startIndex < textValue.Length)
				if ((startIndex + selectionLength) < textValue.Length)
					textValue = textValue.Substring(startIndex, selectionLength);
				else
					textValue = textValue.Substring(startIndex);
			text = textValue;
			return true;
		}

		/// <summary>
		/// Gets or sets the string value of the <see cref="TextBox"/>.
		/// </summary>
		[Localizability(LocalizationCategory.Text)]
		public string Text {
			get { return (string)GetValue(TextProperty); }
			set { this.SetValue(TextProperty, value); }
		}
		
		/// <summary>
		/// Updates the underlying text view.
		/// </summary>
		protected sealed override void UpdateTextView() {
			// A new layout is made on every call from the current font, brush, formatting mode,
			// flow direction and text.
			this.TextView = new QuaneniaSoftware.Internal.PlainTextLayout(this.FontFamily, this.FontSize, this.FontStyle, this.FontWeight, this.Foreground, TextOptions.GetTextFormattingMode(this), this.FlowDirection, this.Text);
		}

		/// <summary>
		/// Creates an automation peer for this control.
		/// </summary>
		/// <returns>The automation peer.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.TextBoxAutomationPeer(this);
		}
	}
}
