using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents a text input control that can be configured to accept specific input based on a mask.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(true)]
	public class MaskedTextBox : TextBoxBase{

		/// <summary>
		/// Engine state for the current text; null when the mask failed to parse.
		/// </summary>
		private MaskedText maskedTextView;
		/// <summary>
		/// False only while ReplaceText writes Text, so the change callback skips reparsing.
		/// </summary>
		private bool updateTextView;
		/// <summary>
		/// False while SetText or ReplaceText swap the engine, so coercion does not raise
		/// TextChanging.
		/// </summary>
		private bool raiseTextChangingEvent;
		/// <summary>
		/// Keeps a Text set from a TextChanged handler from raising TextChanged again.
		/// </summary>
		private bool insideTextChangedHandler;
		/// <summary>
		/// Keeps the reset to the old value on cancel from raising TextChanging again.
		/// </summary>
		private bool insideTextChangingHandler;

		/// <summary>
		/// Identifies the <see cref="IsMatchedChanged"/> routed event.
		/// </summary>
		public static readonly RoutedEvent IsMatchedChangedEvent = EventManager.RegisterRoutedEvent("IsMatchedChanged", RoutingStrategy.Bubble, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(MaskedTextBox));
		
		/// <summary>
		/// Identifies the <see cref="IsMatchedTerminallyChanged"/> routed event.
		/// </summary>
		public static readonly RoutedEvent IsMatchedTerminallyChangedEvent = EventManager.RegisterRoutedEvent("IsMatchedTerminallyChanged", RoutingStrategy.Bubble, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(MaskedTextBox));
		
		/// <summary>
		/// Identifies the <see cref="TextChanged"/> routed event.
		/// </summary>
		public static readonly RoutedEvent TextChangedEvent = EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(EventHandler<StringPropertyChangedRoutedEventArgs>), typeof(MaskedTextBox));
		
		/// <summary>
		/// Identifies the <see cref="TextChanging"/> routed event.
		/// </summary>
		public static readonly RoutedEvent TextChangingEvent = EventManager.RegisterRoutedEvent("TextChanging", RoutingStrategy.Bubble, typeof(EventHandler<StringPropertyChangingRoutedEventArgs>), typeof(MaskedTextBox));
		
		#region Event Handling
		
		/// <summary>
		/// Occurs when the <see cref="IsMatched"/> property is changed.
		/// </summary>
		[System.ComponentModel.Description("Occurs when the IsMatched property is changed.")]
		public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsMatchedChanged {
			add { AddHandler(IsMatchedChangedEvent, value); }
			remove { RemoveHandler(IsMatchedChangedEvent, value); }
		}
		
		/// <summary>
		/// Occurs when the <see cref="IsMatchedTerminally"/> property is changed.
		/// </summary>
		[System.ComponentModel.Description("Occurs when the IsMatchedTerminally property is changed.")]
		public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsMatchedTerminallyChanged {
			add { AddHandler(IsMatchedTerminallyChangedEvent, value); }
			remove { RemoveHandler(IsMatchedTerminallyChangedEvent, value); }
		}
		
		/// <summary>
		/// Occurs when the <see cref="Text"/> property is changed.
		/// </summary>
		[System.ComponentModel.Description("Occurs when the Text property is changed.")]
		public event EventHandler<StringPropertyChangedRoutedEventArgs> TextChanged {
			add { AddHandler(TextChangedEvent, value); }
			remove { RemoveHandler(TextChangedEvent, value); }
		}
		
		/// <summary>
		/// Occurs when the <see cref="Text"/> property is changing.
		/// </summary>
		[System.ComponentModel.Description("Occurs when the Text property is changing.")]
		public event EventHandler<StringPropertyChangingRoutedEventArgs> TextChanging {
			add { AddHandler(TextChangingEvent, value); }
			remove { RemoveHandler(TextChangingEvent, value); }
		}
		
		#endregion // Event Handling

		#region Static Constructor
		
		private static readonly DependencyPropertyKey IsMatchedPropertyKey = DependencyProperty.RegisterReadOnly("IsMatched", typeof(bool), typeof(MaskedTextBox), new PropertyMetadata(ValueBoxes.FalseBox, new PropertyChangedCallback(IsMatchedPropertyKey_Changed)));
		private static readonly DependencyPropertyKey IsMatchedTerminallyPropertyKey = DependencyProperty.RegisterReadOnly("IsMatchedTerminally", typeof(bool), typeof(MaskedTextBox), new PropertyMetadata(ValueBoxes.FalseBox, new PropertyChangedCallback(IsMatchedTerminallyPropertyKey_Changed)));

		/// <summary>
		/// Identifies the <see cref="IsCaseAutoCorrected"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCaseAutoCorrectedProperty = DependencyProperty.Register("IsCaseAutoCorrected", typeof(bool), typeof(MaskedTextBox), new PropertyMetadata(ValueBoxes.FalseBox));

		/// <summary>
		/// Identifies the <see cref="IsCaseSensitive"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCaseSensitiveProperty = DependencyProperty.Register("IsCaseSensitive", typeof(bool), typeof(MaskedTextBox), new PropertyMetadata(ValueBoxes.FalseBox));

		/// <summary>
		/// Identifies the <see cref="IsMatched"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsMatchedProperty = IsMatchedPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="IsMatchedTerminally"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsMatchedTerminallyProperty = IsMatchedTerminallyPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="Mask"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(MaskedTextBox), new PropertyMetadata(null, new PropertyChangedCallback(MaskProperty_Changed), new CoerceValueCallback(CoerceMask)), new ValidateValueCallback(MaskProperty_Validate));
		
		/// <summary>
		/// Identifies the <see cref="MaskType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaskTypeProperty = DependencyProperty.Register("MaskType", typeof(MaskType), typeof(MaskedTextBox), new PropertyMetadata(EnumBoxes.MaskTypeBoxes[(int)MaskType.Standard], new PropertyChangedCallback(MaskTypeProperty_Changed)));

		/// <summary>
		/// Identifies the <see cref="PromptBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PromptBrushProperty = DependencyProperty.Register("PromptBrush", typeof(Brush), typeof(MaskedTextBox), new PropertyMetadata(new PropertyChangedCallback(PromptBrushProperty_Changed)));
		
		/// <summary>
		/// Identifies the <see cref="PromptChar"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PromptCharProperty = DependencyProperty.Register("PromptChar", typeof(char), typeof(MaskedTextBox), new PropertyMetadata(ValueBoxes._Char_0_Box, new PropertyChangedCallback(PromptCharProperty_Changed)));

		/// <summary>
		/// Identifies the <see cref="PromptGeometry"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PromptGeometryProperty = DependencyProperty.Register("PromptGeometry", typeof(Geometry), typeof(MaskedTextBox), new PropertyMetadata(new PropertyChangedCallback(PromptGeometryProperty_Changed)));
		
		/// <summary>
		/// Identifies the <see cref="PromptIndicatorType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PromptIndicatorTypeProperty = DependencyProperty.Register("PromptIndicatorType", typeof(IndicatorType), typeof(MaskedTextBox), new PropertyMetadata(EnumBoxes.IndicatorTypeBoxes[(int)IndicatorType.Char], new PropertyChangedCallback(PromptIndicatorTypeProperty_Changed)));
		
		/// <summary>
		/// Identifies the <see cref="PromptIndicatorVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PromptIndicatorVisibilityProperty = DependencyProperty.Register("PromptIndicatorVisibility", typeof(IndicatorVisibility), typeof(MaskedTextBox), new PropertyMetadata(EnumBoxes.IndicatorVisibilityBoxes[(int)IndicatorVisibility.IfFocused], new PropertyChangedCallback(PromptIndicatorVisibilityProperty_Changed)));

		/// <summary>
		/// Identifies the <see cref="Text"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(MaskedTextBox), new FrameworkPropertyMetadata(ValueBoxes.EmptyStringBox, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(TextProperty_Changed), new CoerceValueCallback(CoerceTextProperty)));

		/// <summary>
		/// Null becomes empty, so Mask never reads as null.
		/// </summary>
		private static object CoerceMask(DependencyObject e, object o) {
			if (string.IsNullOrEmpty(o as string)) return ValueBoxes.EmptyStringBox;
			return o;
		}

		/// <summary>
		/// Raises TextChanging from inside Text coercion, so handlers can veto or replace a value
		/// set from code or a binding. It is skipped while raiseTextChangingEvent is false, because
		/// ReplaceText and SetText raise or suppress the event themselves. It is also skipped while
		/// a handler is already running, so the nested coercion from the reset below passes
		/// through.
		/// </summary>
		private static object CoerceTextProperty(DependencyObject e, object o) {
			MaskedTextBox textBox = e as MaskedTextBox;
			if (textBox != null) {
				if ((!textBox.raiseTextChangingEvent) || (textBox.insideTextChangingHandler)) return o;

				try {
					textBox.insideTextChangingHandler = true;
					StringPropertyChangingRoutedEventArgs e2 = new StringPropertyChangingRoutedEventArgs(TextChangingEvent, textBox.Text, o as string);
					e2.Source = textBox;
					textBox.OnTextChanging(e2);
					if (!e2.Cancel)
						return e2.NewValue;
				 
					// On cancel the old value is written back to Text as well as returned. The
					// nested coercion this triggers passes straight through because
					// insideTextChangingHandler is still true.
					textBox.Text = e2.OldValue;
					return e2.OldValue;
				}
				finally {
					textBox.insideTextChangingHandler = false;
				}
			}
			return o;
		}

		internal string GetEngineText() {
			// Never returns null; a missing engine or a missing initial value gives an empty
			// string.
			string text = maskedTextView != null ? maskedTextView.GetInitialValue() : null;
			if (text == null) text = string.Empty;
			return text;
		}

		private static void IsMatchedPropertyKey_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox c = e as MaskedTextBox;
			if (c != null) c.OnIsMatchedChanged((bool)o.OldValue, (bool)o.NewValue);
		}

		private static void IsMatchedTerminallyPropertyKey_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox c = e as MaskedTextBox;
			if (c != null) c.OnIsMatchedTerminallyChanged((bool)o.OldValue, (bool)o.NewValue);
		}

		private static void IsReadOnlyProperty_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			TextBox textBox = e as TextBox;
			if (textBox != null) {
				MaskedTextBoxAutomationPeer peer = UIElementAutomationPeer.FromElement(textBox) as MaskedTextBoxAutomationPeer;
				if (peer != null)
					peer.RaiseIsReadOnlyChanged((bool)o.OldValue, (bool)o.NewValue);
			}
		}

		private static void MaskProperty_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox textBox = e as MaskedTextBox;
			if (textBox != null) textBox.InitializeMask();
		}

		private static void MaskTypeProperty_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox textBox = e as MaskedTextBox;
			if (textBox != null) textBox.InitializeMask();
		}

		private static void PromptBrushProperty_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox textBox = e as MaskedTextBox;
			if (textBox != null) textBox.UpdateTextView();
		}

		private static void PromptCharProperty_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox textBox = e as MaskedTextBox;
			// Only the Char indicator draws PromptChar, so other types skip the rebuild.
			if ((textBox != null) && (textBox.PromptIndicatorType == IndicatorType.Char))
				textBox.UpdateTextView();
		}

		private static void PromptGeometryProperty_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox textBox = e as MaskedTextBox;
			// Only the Geometry indicator draws PromptGeometry, so other types skip the rebuild.
			if ((textBox != null) && (IndicatorType.Geometry == textBox.PromptIndicatorType))
				textBox.UpdateTextView();
		}

		private static void PromptIndicatorTypeProperty_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox textBox = e as MaskedTextBox;
			if (textBox != null) textBox.UpdateTextView();
		}

		private static void PromptIndicatorVisibilityProperty_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox textBox = e as MaskedTextBox;
			if (textBox != null) {
				// HasContent is refreshed before the view is rebuilt.
				textBox.UpdatePromptIndicatorVisibility();
				textBox.UpdateTextView();
			}
		}

		/// <summary>
		/// updateTextView is false only while ReplaceText writes Text, when maskedTextView already
		/// holds the parsed result, so the text is not parsed a second time. A Text set from inside
		/// a TextChanged handler is always parsed and does not raise TextChanged again.
		/// </summary>
		private static void TextProperty_Changed(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MaskedTextBox textBox = e as MaskedTextBox;
			if (textBox != null) {
				if ((textBox.updateTextView) || (textBox.insideTextChangedHandler)) textBox.SetText((string)o.NewValue);

				if (!textBox.insideTextChangedHandler) {
					try {
						textBox.insideTextChangedHandler = true;
						textBox.OnTextChanged(new StringPropertyChangedRoutedEventArgs(TextChangedEvent, (string)o.OldValue, (string)o.NewValue) {
							Source = textBox
						});
					}
					finally {
						textBox.insideTextChangedHandler = false;
					}
				}

				// Runs after the TextChanged handlers. The automation peer receives the old and
				// new values of this change, not of any nested one.
				textBox.UpdatePromptIndicatorVisibility();

				MaskedTextBoxAutomationPeer peer = UIElementAutomationPeer.FromElement(textBox) as MaskedTextBoxAutomationPeer;
				if (peer != null) peer.RaiseValueChanged((string)o.OldValue, (string)o.NewValue);
			}
		}

		private void SetText(string text) {
			if (maskedTextView == null) return;

			// Limit the length of the text value
			if ((text != null) && (text.Length >= 1000)) {
				text = text.Substring(0, 999);
			}

			MaskedText mTx = maskedTextView.CreateInstance(text, this.IsCaseSensitive, this.IsCaseAutoCorrected, text);
			// Text that does not fit the mask falls back to an empty instance. If even that is
			// invalid, the current engine state is kept and nothing is updated.
			if ((mTx == null) || (MaskMatchState.Invalid == mTx.GetStatus()))
				mTx = maskedTextView.CreateInstance(string.Empty, this.IsCaseSensitive, this.IsCaseAutoCorrected, string.Empty);

			if ((mTx == null) || (MaskMatchState.Invalid == mTx.GetStatus()))
				return;

			// Any Text coercion during the swap skips TextChanging.
			raiseTextChangingEvent = false;
			try {
				maskedTextView = mTx;

				this.UpdateTextView();

				this.UpdateIsMatched();
			}
			finally {
				raiseTextChangingEvent = true;
			}
		}

		/// <summary>
		/// Non-empty Text always counts as content. Empty Text counts under Always, under IfFocused
		/// only while keyboard focus is within, and never otherwise.
		/// </summary>
		private void UpdatePromptIndicatorVisibility() {
			bool hasContent = !string.IsNullOrEmpty(this.Text);

			if (!hasContent) {
				switch (PromptIndicatorVisibility) {
					case IndicatorVisibility.Always:
						hasContent = true;
						break;
					case IndicatorVisibility.IfFocused:
						hasContent = IsKeyboardFocusWithin;
						break;
					default:
						hasContent = false;
						break;
				}
			}

			this.HasContent = hasContent;
		}

		/// <summary>
		/// Matched sets IsMatched only, MatchedTerminally sets both, and any other state or a
		/// missing engine clears both. IsMatched is written before IsMatchedTerminally, so
		/// IsMatchedChanged is raised first.
		/// </summary>
		private void UpdateIsMatched() {
			if ((maskedTextView != null) && (MaskMatchState.Matched == maskedTextView.GetStatus())) {
				if (!this.IsMatched)
					this.IsMatched = true;

				if (this.IsMatchedTerminally)
					this.IsMatchedTerminally = false;
			}
			else if ((maskedTextView != null) && (MaskMatchState.MatchedTerminally == maskedTextView.GetStatus())) {
				if (!this.IsMatched)
					this.IsMatched = true;

				if (!this.IsMatchedTerminally)
					this.IsMatchedTerminally = true;
			}
			else {
				if (this.IsMatched)
					this.IsMatched = false;

				if (this.IsMatchedTerminally)
					this.IsMatchedTerminally = false;
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void InitializeMask() {
			string mask = this.Mask;

			try {
				if (MaskType.Wildcard == this.MaskType) mask = RegexParser.WildcardToPattern(mask);
				maskedTextView = new MaskedText(mask);
				this.SetText(this.Text);
			}
			catch (Exception) { maskedTextView = null; }

			this.UpdateTextView();
		}

		private void UpdateTextSourceIfUsingBinding() {
			BindingExpression bindingExpression = this.GetBindingExpression(MaskedTextBox.TextProperty);
			if (bindingExpression != null) {
				Binding parentBinding = bindingExpression.ParentBinding;
				// Only LostFocus and Default triggers are flushed here. A PropertyChanged trigger
				// already updates the source on every change.
				if ((parentBinding != null) && ((UpdateSourceTrigger.LostFocus == parentBinding.UpdateSourceTrigger) || (UpdateSourceTrigger.Default == parentBinding.UpdateSourceTrigger))) {
					// The textbox text only needs to be flushed when focus in lost in the case of 
					// a binding - will save valuable CPU cycles by omitting these steps
					if (!this.IsKeyboardFocusWithin) {
						bindingExpression.UpdateSource();
					}
				}
			}
		}

		/// <summary>
		/// Always returns true, so a mask is refused only if GetMatcher throws; its result is not
		/// used here. Null and empty masks skip the matcher.
		/// </summary>
		private static bool MaskProperty_Validate(object e) {
			string s = e as string;
			if (string.IsNullOrEmpty(s)) return true;
			MatcherCache.GetMatcher(s);
			return true;
		}

		#endregion
		#region Instance Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextBox"/> class.
		/// </summary>
		public MaskedTextBox() {
			// Both flags start true. They are cleared only inside the try blocks of ReplaceText
			// and SetText.
			this.updateTextView = true;
			this.raiseTextChangingEvent = true;
			// The default Mask is null; coercing it here makes it empty before InitializeMask
			// reads it.
			this.CoerceValue(MaskProperty);
			InitializeMask();
		}

		#endregion

		/// <summary>
		/// Called when the control's automation peer needs to be created.
		/// </summary>
		/// <returns>The new automation peer.</returns>
		protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer() {
			return new MaskedTextBoxAutomationPeer(this);
		}

		/// <summary>
		/// Gets the caret index at the specified point and calculates it snaps to a non-literal masked character.
		/// </summary>
		/// <param name="pt">A <see cref="Point"/> representing the point relative to the control.</param>
		/// <returns>An index at the specified point relative to the text.</returns>
		protected override int GetCaretIndexAtPoint(Point pt) {
			// Walks caret positions from the minimum. A hit reached while every earlier position
			// still holds a character is returned unchanged. Otherwise the hit snaps back to the
			// last editable position up to the first position without a character, or -1 if none
			// is editable.
			int newCaretIndex = base.GetCaretIndexAtPoint(pt);

			ITextView textView = this.TextView;
			if ((-1 != newCaretIndex) && (textView != null)) {
				int lastEditableCaretIndex = -1;
				for (int i = textView.CaretMinimum; i <= textView.CaretMaximum; i++) {
					if (i >= newCaretIndex) return newCaretIndex;
					if (textView.IsEditable(i)) lastEditableCaretIndex = i;
					if (!textView.HasCharacter(i)) break;
				}
				return lastEditableCaretIndex;
			}

			return newCaretIndex;
		}

		/// <summary>
		/// Gets the text selected by the user.
		/// </summary>
		/// <param name="text">A <see cref="string"/> variable that receives the text.</param>
		/// <returns>
		/// <c>true</c> if there is a selection; otherwise, <c>false</c>.
		/// </returns>
		protected override bool GetSelectedText(out string text) {

			string s = this.Text;
			int selectionLength = this.SelectionLength;
			// Empty text or a zero-length selection reports no selection and a null string.
			if ((string.IsNullOrEmpty(s)) || (0 == selectionLength)) {
				text = null;
				return false;
			}

			int i = this.SelectionFirstIndex;
			if (i < s.Length) {
				// A selection running past the end is cut to the tail of the text.
				if (i + selectionLength >= s.Length) s = s.Substring(i);
				else s = s.Substring(i, selectionLength);
			}
			else {
				text = null;
				return false;
			}

			text = s;
			return true;
		}
		
		#region IsCaseAutoCorrected

		/// <summary>
		/// Gets or sets a value indicating whether the case of text matches the required case.
		/// </summary>
		/// <value><c>true</c> if the case of text matches the required case; otherwise, <c>false</c>.</value>
		public bool IsCaseAutoCorrected {
			get { return (bool)GetValue(IsCaseAutoCorrectedProperty); }
			set { SetValue(IsCaseAutoCorrectedProperty, value); }
		}
		#endregion
		#region IsCaseSensitive

		/// <summary>
		/// Gets or sets a value indicating whether the case of text has to match the case fully.
		/// </summary>
		/// <value><c>true</c> if the text has to match the case fully; otherwise, <c>false</c>.</value>
		public bool IsCaseSensitive {
			get { return (bool)GetValue(IsCaseSensitiveProperty); }
			set { SetValue(IsCaseSensitiveProperty, value); }
		}
		#endregion
		#region IsMatched

		/// <summary>
		/// Gets whether the mask has been matched.
		/// </summary>
		/// <value><c>true</c> if the mask has been matched; otherwise, <c>false</c>.</value>
		public bool IsMatched {
			get { return (bool)GetValue(IsMatchedProperty); }
			private set { SetValue(IsMatchedPropertyKey, value); }
		}
		#endregion
		#region IsMatchedTerminally

		/// <summary>
		/// Gets whether the mask has been matched terminally.
		/// </summary>
		/// <value><c>true</c> if the mask has been matched terminally; otherwise, <c>false</c>.</value>
		public bool IsMatchedTerminally {
			get { return (bool)GetValue(IsMatchedTerminallyProperty); }
			private set { SetValue(IsMatchedTerminallyPropertyKey, value); }
		}
		#endregion
		#region Mask

		/// <summary>
		/// Gets or sets the string that indicates the editing pattern that must be matched by the entered string.
		/// </summary>
		/// <value>A string that indicates the editing pattern.</value>
		public string Mask {
			get { return (string)GetValue(MaskProperty); }
			set { SetValue(MaskProperty, value); }
		}
		#endregion
		#region MaskType

		/// <summary>
		/// Gets or sets a value indicating the type of mask formatting to use.
		/// </summary>
		/// <value>The mask formatting type to use.</value>
		public MaskType MaskType {
			get { return (MaskType)GetValue(MaskTypeProperty); }
			set { SetValue(MaskTypeProperty, value); }
		}
		#endregion
		#region PromptBrush

		/// <summary>
		/// Gets or sets the brush used to render the prompt character.
		/// </summary>
		/// <value>The brush used to render the prompt character.</value>
		public Brush PromptBrush {
			get { return (Brush)GetValue(PromptBrushProperty); }
			set { SetValue(PromptBrushProperty, value); }
		}
		#endregion
		#region PromptChar

		/// <summary>
		/// Gets or sets the character used to indicate where a user should provide input.
		/// </summary>
		/// <value>The character used to indicate where a user should provide input.</value>
		public char PromptChar {
			get { return (char)GetValue(PromptCharProperty); }
			set { SetValue(PromptCharProperty, value); }
		}
		#endregion
		#region PromptGeometry

		/// <summary>
		/// Gets or sets the geometry used to indicate where a user should provide input.
		/// </summary>
		/// <value>The geometry that is rendered where a user should provide input.</value>
		public Geometry PromptGeometry {
			get { return (Geometry)GetValue(PromptGeometryProperty); }
			set { SetValue(PromptGeometryProperty, value); }
		}
		#endregion
		#region PromptIndicatorType

		/// <summary>
		/// Gets or sets a value indicating how to indicate where a user should provide input.
		/// </summary>
		/// <value>A <see cref="IndicatorType"/> value indicating how to indicate where a user should provide input.</value>
		public IndicatorType PromptIndicatorType {
			get { return (IndicatorType)GetValue(PromptIndicatorTypeProperty); }
			set { SetValue(PromptIndicatorTypeProperty, value); }
		}
		#endregion
		#region PromptIndicatorVisibility

		/// <summary>
		/// Gets or sets a value indicating when to indicate where a user should provide input.
		/// </summary>
		/// <value>A <see cref="IndicatorVisibility"/> value indicating when to indicate where a user should provide input.</value>
		public IndicatorVisibility PromptIndicatorVisibility {
			get { return (IndicatorVisibility)GetValue(PromptIndicatorVisibilityProperty); }
			set { SetValue(PromptIndicatorVisibilityProperty, value); }
		}
		#endregion
		#region Text

		/// <summary>
		/// Gets or sets the text contents of the masked text box.
		/// </summary>
		/// <value>The text contents of the masked text box.</value>
		[Localizability(LocalizationCategory.Text)]
		public string Text {
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}

		#endregion

		/// <summary>
		/// Raises the <see cref="IsMatchedChanged"/> routed event.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnIsMatchedChanged(bool oldValue, bool newValue) {
			this.RaiseEvent(new BooleanPropertyChangedRoutedEventArgs(IsMatchedChangedEvent, oldValue, newValue) {
				Source = this
			});
		}

		/// <summary>
		/// Raises the <see cref="IsMatchedTerminallyChanged"/> routed event.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnIsMatchedTerminallyChanged(bool oldValue, bool newValue) {
			this.RaiseEvent(new BooleanPropertyChangedRoutedEventArgs(IsMatchedTerminallyChangedEvent, oldValue, newValue) {
				Source = this
			});
		}

		/// <summary>
		/// Occurs when the <see cref="UIElement.IsKeyboardFocusWithinProperty" /> property value changes.
		/// </summary>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing event data.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);

			// Under IfFocused both HasContent and the prompts depend on focus.
			if (PromptIndicatorVisibility == IndicatorVisibility.IfFocused) {
				this.UpdatePromptIndicatorVisibility();
				this.UpdateTextView();
			}

			// When focus moves to an element in another focus scope, or to no element at all, the
			// binding source is pushed here.
			if (!this.IsKeyboardFocusWithin) {
				// Need to UpdateTextSourceIfUsingBinding in the case that focus has been moved
				// to another window...
				DependencyObject sRootA = FocusManager.GetFocusScope(this);
				DependencyObject focusedVisualA = Keyboard.FocusedElement as DependencyObject;
				DependencyObject sRootB = focusedVisualA != null ? FocusManager.GetFocusScope(focusedVisualA) : null;

				if (sRootA != sRootB) this.UpdateTextSourceIfUsingBinding();
			}
		}

		/// <summary>
		/// Called when a dependency property value changes.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);

			// The view is built with the current formatting mode, so a change to it needs a new
			// view.
			if (e.Property == TextOptions.TextFormattingModeProperty) {
				if (e.OldValue != e.NewValue) {
					UpdateTextView();
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="TextChanged"/> routed event.
		/// </summary>
		/// <param name="e">A <see cref="StringPropertyChangedRoutedEventArgs"/> that contains event data.</param>
		protected virtual void OnTextChanged(StringPropertyChangedRoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Raises the <see cref="TextChanging"/> routed event.
		/// </summary>
		/// <param name="e">A <see cref="StringPropertyChangingRoutedEventArgs"/> that contains event data.</param>
		protected virtual void OnTextChanging(StringPropertyChangingRoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Replaces text in the range of indicated indexes with the specified text.
		/// </summary>
		/// <param name="startIndex">The starting index of the range that is being replaced.</param>
		/// <param name="length">The length of the range that is being replaced.</param>
		/// <param name="text">The text to insert into the value.</param>
		/// <returns><c>true</c> if the text was replaced; otherwise, <c>false</c>.</returns>
		protected override bool ReplaceText(int startIndex, int length, string text) {

			// Do not allow replace text (especially a remove operation) when ReadOnly
			if (this.IsReadOnly) return false;

			if (maskedTextView == null) return false;

			// Limit the length of the resulting text value
			if ((this.Text != null) && (text != null)) {
				int len = this.Text.Length;
				len = ((len - length) + text.Length);
				if (len >= 1000) return false;
			}

			// startIndex is overwritten with the position the engine reports after the insertion
			// and is used below to place the caret.
			MaskedText mTx = maskedTextView.InsertText(startIndex, length, text, IsCaseSensitive, this.IsCaseAutoCorrected, out startIndex);
			if ((null == mTx) || (MaskMatchState.Invalid == mTx.GetStatus())) return false;

			StringPropertyChangingRoutedEventArgs e2 = new StringPropertyChangingRoutedEventArgs(TextChangingEvent, this.Text, mTx.Text);
			e2.Source = this;
			this.OnTextChanging(e2);
			if (e2.Cancel)
				return false;

			// If a handler changed the new value, parse that value instead
			if (string.Compare(e2.NewValue, mTx.Text, StringComparison.CurrentCulture) != 0) {
				mTx = maskedTextView.CreateInstance(e2.NewValue, IsCaseSensitive, this.IsCaseAutoCorrected, e2.NewValue);
				if ((null == mTx) || (MaskMatchState.Invalid == mTx.GetStatus())) return false;
			}

			// Writing Text below goes through coercion. With this flag false it does not raise
			// TextChanging a second time, since the event was already raised above.
			this.raiseTextChangingEvent = false;
			try {
				// The new engine state is stored before Text is written, so TextChanged handlers
				// already see the state for the new text.
				maskedTextView = mTx;

				try {
					// Stops TextProperty_Changed from calling SetText, which would parse the text
					// again and rebuild the view.
					this.updateTextView = false;
					this.Text = mTx.Text;
				}
				finally {
					this.updateTextView = true;
				}

				this.UpdateTextView();

				this.UpdateIsMatched();
			}
			finally {
				this.raiseTextChangingEvent = true;
			}

			startIndex = GetNextCaretIndex(0, startIndex, false);

			ITextView textView = this.TextView;
			// If that position is not editable, the caret moves one step further.
			if ((textView != null) && (!textView.IsEditable(startIndex)))
				startIndex = GetNextCaretIndex(startIndex, 1);

			this.SetCaretIndex(startIndex);

			return true;
		}
		
		/// <summary>
		/// Updates the text view.
		/// </summary>
		protected sealed override void UpdateTextView() {
			// IfFocused shows prompts only while focus is within and Never hides them. Always, or
			// any other value, shows them.
			bool visible = false;
			switch (PromptIndicatorVisibility) {
				case IndicatorVisibility.IfFocused:
					if (this.IsKeyboardFocusWithin)
						visible = true;

					break;
				case IndicatorVisibility.Never: break;
				default:
					visible = true;
					break;
			}
			
			if (visible) {
				switch (PromptIndicatorType) {
					case IndicatorType.Char:
						TextView = new MaskedTextView(FontFamily, FontSize, FontStyle, FontWeight, Foreground, TextOptions.GetTextFormattingMode(this), this.FlowDirection, maskedTextView, PromptChar, PromptBrush);
						break;
					// Every indicator type other than Char renders PromptGeometry.
					default:
						TextView = new MaskedTextView(FontFamily, FontSize, FontStyle, FontWeight, Foreground, TextOptions.GetTextFormattingMode(this), this.FlowDirection, maskedTextView, PromptGeometry, PromptBrush);
						break;
				}
			}
			else
				TextView = new MaskedTextView(FontFamily, FontSize, FontStyle, FontWeight, Foreground, TextOptions.GetTextFormattingMode(this), this.FlowDirection, maskedTextView);
		}
	}
}
