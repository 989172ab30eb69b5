#region Imports

using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Represents a part within an <see cref="PartGroup"/> within a <see cref="DateTimeEditBox"/>.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	[TemplatePart(Name="PART_MaskedTextBox", Type=typeof(MaskedTextBox))]
	public class Part : ContentControl {
		
		// Static constructor
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Part() {
			// Focus and tab stops are turned off on the part itself so keyboard focus lands on the
			// inner MaskedTextBox, and focus traversal skips the wrapper.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Part), new FrameworkPropertyMetadata(typeof(Part)));
			IsTabStopProperty.OverrideMetadata(typeof(Part), new FrameworkPropertyMetadata(false));
			FocusableProperty.OverrideMetadata(typeof(Part), new FrameworkPropertyMetadata(false));

    #region Register Dependency Properties

			// Register properties
			BackgroundEditableProperty = DependencyProperty.Register("BackgroundEditable", typeof(Brush), typeof(Part), new FrameworkPropertyMetadata(null));
			// The properties are registered here, before any instance exists, because the
			// constructor binds ParentGroupProperty and needs it to be non-null.
			BackgroundNonEditableProperty = DependencyProperty.Register("BackgroundNonEditable", typeof(Brush), typeof(Part), new FrameworkPropertyMetadata(null));
			ForegroundEditableProperty = DependencyProperty.Register("ForegroundEditable", typeof(Brush), typeof(Part), new FrameworkPropertyMetadata(null));
			ForegroundNonEditableProperty = DependencyProperty.Register("ForegroundNonEditable", typeof(Brush), typeof(Part), new FrameworkPropertyMetadata(null));
			// Parts are editable by default.
			IsEditableProperty = DependencyProperty.Register("IsEditable", typeof(bool), typeof(Part), new FrameworkPropertyMetadata(true));
			IsFocusMovedOnTerminalMatchesProperty = DependencyProperty.Register("IsFocusMovedOnTerminalMatches", typeof(bool), typeof(Part), new FrameworkPropertyMetadata(false));
			IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(Part), new FrameworkPropertyMetadata(false));
			MoveFocusCharactersProperty = DependencyProperty.Register("MoveFocusCharacters", typeof(string), typeof(Part), new FrameworkPropertyMetadata(null));
			// This is a plain registration. Its value comes from the RelativeSource binding set in
			// the instance constructor, and setting ParentGroup directly replaces that binding.
			ParentGroupProperty = DependencyProperty.Register("ParentGroup", typeof(PartGroup), typeof(Part), new FrameworkPropertyMetadata(null));
			// By default, stepping past the range stops at the bound rather than wrapping.
			SpinBehaviorProperty = DependencyProperty.Register("SpinBehavior", typeof(SpinBehavior), typeof(Part), new FrameworkPropertyMetadata(SpinBehavior.NoWrap));

    #endregion Register Dependency Properties

		}

		/// <summary>
		/// Reassigned on each template application, and null while no template child is present.
		/// </summary>
		private MaskedTextBox maskedTextBox;
		
		// The Binding used to register the dependency property below.
		// We reuse the same Binding instance for all Parts.
		private static Binding parentGroupBinding = new Binding {
			RelativeSource = new RelativeSource { 
				AncestorType = typeof(PartGroup)
			}
		};

		/// <summary>
		/// Initializes a new instance of the <see cref="Part"/> class.
		/// </summary>
		public Part() : base() {
			// Bind our parent to whichever of our visual tree ancestors is the first to support it
			this.SetBinding(ParentGroupProperty, parentGroupBinding);
		}
		
		/// <summary>
		/// Gets or sets a <see cref="BackgroundEditableProperty"/> value.
		/// </summary>
		/// <value>A <see cref="Brush"/> object.</value>
		public Brush BackgroundEditable {
			get { return (Brush)GetValue(BackgroundEditableProperty); }
			set { SetValue(BackgroundEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a <see cref="BackgroundNonEditableProperty"/> value.
		/// </summary>
		/// <value>A <see cref="Brush"/> object.</value>
		public Brush BackgroundNonEditable {
			get { return (Brush)GetValue(BackgroundNonEditableProperty); }
			set { SetValue(BackgroundNonEditableProperty, value); }
		}
		
		/// <summary>
		/// Cancels changes that have not yet been committed.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the changes to cancel were able to be canceled; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool CancelPendingChanges() {
			// The base part keeps no pending state, so there is nothing to cancel. Derived parts
			// override this.
			return false;
		}
		
		/// <summary>
		/// Commits changes that have not yet been committed.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the changes were able to be committed; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool CommitPendingChanges() {
			// The base part keeps no pending state, so there is nothing to commit. Derived parts
			// override this.
			return false;
		}
		
		/// <summary>
		/// Gets or sets a <see cref="ForegroundEditableProperty"/> value.
		/// </summary>
		/// <value>A <see cref="Brush"/> object.</value>
		public Brush ForegroundEditable {
			get { return (Brush)GetValue(ForegroundEditableProperty); }
			set { SetValue(ForegroundEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a <see cref="ForegroundNonEditableProperty"/> value.
		/// </summary>
		/// <value>A <see cref="Brush"/> object.</value>
		public Brush ForegroundNonEditable {
			get { return (Brush)GetValue(ForegroundNonEditableProperty); }
			set { SetValue(ForegroundNonEditableProperty, value); }
		}
		
		/// <summary>
		/// Returns a value that indicates if there are pending changes for the part.
		/// </summary>
		/// <value>
		/// <c>true</c> if there are pending changes for the part; otherwise, <c>false</c>.
		/// </value>
		public virtual bool HasPendingChanges {
			// Always false in the base part. Derived parts that buffer edits override this.
			get { return false; }
		}
		
		/// <summary>
		/// Gets or sets a <see cref="IsEditableProperty"/> value.
		/// </summary>
		/// <value>A <see cref="Boolean"/> value.</value>
		public bool IsEditable {
			get { return (bool)GetValue(IsEditableProperty); }
			set { SetValue(IsEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a <see cref="IsFocusMovedOnTerminalMatchesProperty"/> value.
		/// </summary>
		/// <value><c>true</c> to enable auto-move of focus when the mask is terminally filled; otherwise, <c>false</c></value>
		public bool IsFocusMovedOnTerminalMatches {
			get { return (bool)GetValue(IsFocusMovedOnTerminalMatchesProperty); }
			set { SetValue(IsFocusMovedOnTerminalMatchesProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a <see cref="IsReadOnlyProperty"/> value.
		/// </summary>
		/// <value>A <see cref="Boolean"/> value.</value>
		public bool IsReadOnly {
			get { return (bool)GetValue(IsReadOnlyProperty); }
			set { SetValue(IsReadOnlyProperty, value); }
		}
		
		/// <summary>
		/// Returns a value indicating if the text is a valid value for this part.
		/// </summary>
		/// <param name="text">The text to check.</param>
		/// <returns>
		/// <c>true</c> if the text is valid for this part; otherwise, <c>false</c>.
		/// </returns>
		protected virtual bool IsValidText(string text) {
			// The base part accepts every text. Derived parts override this to limit what the
			// inner box may hold.
			return true;
		}
		
		/// <summary>
		/// Gets the child <see cref="MaskedTextBox"/> if present.
		/// </summary>
		/// <value>The child <see cref="MaskedTextBox"/> if present.</value>
		protected MaskedTextBox MaskedTextBox {
			// Null before the template is applied, after a template change, or when the template
			// has no matching part.
			get { return maskedTextBox; }
			private set { maskedTextBox = value; }
		}
		
		/// <summary>
		/// Gets or sets a <see cref="MoveFocusCharactersProperty"/> value.
		/// </summary>
		/// <value>A <see cref="String"/> value.</value>
		public string MoveFocusCharacters {
			// Each character in this string triggers a move to the next element when typed alone.
			get { return (string)GetValue(MoveFocusCharactersProperty); }
			set { SetValue(MoveFocusCharactersProperty, value); }
		}
		
		/// <summary>
		/// Invoked when a <see cref="ContentControl"/> or another class that derives from <see cref="Control"/> calls <see cref="FrameworkElement.OnApplyTemplate"/>. This is the earliest possible point where the effects of using a control template can be observed within a derived class.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			// GetTemplateChild yields null when the template has no PART_MaskedTextBox or it is
			// another type. Then no handlers are attached, so IsValidText and the auto-advance
			// logic never run.
			this.MaskedTextBox = this.GetTemplateChild("PART_MaskedTextBox") as MaskedTextBox;
			if (this.MaskedTextBox != null) {
				this.MaskedTextBox.TextChanging += new EventHandler<StringPropertyChangingRoutedEventArgs>(this.OnMaskedTextBoxTextChanging);
				this.MaskedTextBox.TextChanged += new EventHandler<StringPropertyChangedRoutedEventArgs>(this.OnMaskedTextBoxTextChanged);
				this.MaskedTextBox.IsMatchedTerminallyChanged += new EventHandler<BooleanPropertyChangedRoutedEventArgs>(this.OnMaskedTextBoxIsMatchedTerminallyChanged);
			}
		}
		
		/// <summary>
		/// Occurs when the terminal match state of the child <see cref="MaskedTextBox"/> changes.
		/// </summary>
		/// <param name="sender">The object that raised the event</param>
		/// <param name="e">A <see cref="BooleanPropertyChangedRoutedEventArgs"/> that contains event data.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		private void OnMaskedTextBoxIsMatchedTerminallyChanged(object sender, BooleanPropertyChangedRoutedEventArgs e) {
			// Focus advances only when the option is on, keyboard focus is inside this part, and
			// the box has just become terminally matched. Changing text in a part without focus,
			// or losing the match, never moves focus.
			MaskedTextBox mbBox = sender as MaskedTextBox;
			if (mbBox != null) {
				if (this.IsFocusMovedOnTerminalMatches) {
					if (this.IsKeyboardFocusWithin) {
						if (mbBox.IsMatchedTerminally) {
							mbBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Invoked when the control template changes.
		/// </summary>
		/// <param name="oldTemplate">Old/current control template.</param>
		/// <param name="newTemplate">New control template.</param>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {
			// Handlers are detached before the template is swapped so the old box stops calling
			// into this part. OnApplyTemplate then attaches them to the new box. Removing with a
			// fresh delegate works because delegates compare by target and method.
			base.OnTemplateChanged(oldTemplate, newTemplate);
			if (this.MaskedTextBox != null) {
				this.MaskedTextBox.IsMatchedTerminallyChanged -= new EventHandler<BooleanPropertyChangedRoutedEventArgs>(this.OnMaskedTextBoxIsMatchedTerminallyChanged);
				this.MaskedTextBox.TextChanging -= new EventHandler<StringPropertyChangingRoutedEventArgs>(this.OnMaskedTextBoxTextChanging);
				this.MaskedTextBox.TextChanged -= new EventHandler<StringPropertyChangedRoutedEventArgs>(this.OnMaskedTextBoxTextChanged);
				this.MaskedTextBox = null;
			}
		}
		
		/// <summary>
		/// Invoked when an unhandled <see cref="TextCompositionManager.TextInputEvent"/> attached event reaches an element in its route that is derived from this class.
		/// </summary>
		/// <param name="e">The <see cref="TextCompositionEventArgs"/> that contains event data.</param>
		protected override void OnTextInput(TextCompositionEventArgs e) {
			if (e == null) {
				throw new ArgumentNullException("e");
			}
			// Base handling runs first. Any input it leaves unhandled is marked handled here, so
			// no text input bubbles past a part, whether or not it moves focus.
			base.OnTextInput(e);
			if (!e.Handled) {
				e.Handled = true;
				string str = e.Text ?? string.Empty;
				// Only single-character input is matched against MoveFocusCharacters, so longer
				// compositions never move focus. For example, with MoveFocusCharacters "/", typing
				// "/" moves focus from the element that received the input to the next one.
				if (1 == str.Length) {
					// A null or empty MoveFocusCharacters turns this feature off.
					string moveFocus = this.MoveFocusCharacters;
					if ((!string.IsNullOrEmpty(moveFocus)) && (-1 != moveFocus.IndexOf(str[0]))) {
						((UIElement)e.OriginalSource).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
					}
				}
			}
		}
		
		/// <summary>
		/// Occurs when the text of the child <see cref="MaskedTextBox"/> has changed.
		/// </summary>
		/// <param name="sender">The object that raised the event</param>
		/// <param name="e">A <see cref="StringPropertyChangedRoutedEventArgs"/> that contains event data.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnMaskedTextBoxTextChanged(object sender, StringPropertyChangedRoutedEventArgs e) {
		}
		
		/// <summary>
		/// Occurs when the text of the child <see cref="MaskedTextBox"/> is about to change.
		/// </summary>
		/// <param name="sender">The object that raised the event</param>
		/// <param name="e">A <see cref="StringPropertyChangingRoutedEventArgs"/> that contains event data.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnMaskedTextBoxTextChanging(object sender, StringPropertyChangingRoutedEventArgs e) {
			if (e == null) {
				throw new ArgumentNullException("e");
			}
			// Handled and Cancel are both set, so the rejected text is never applied to the box.
			// With the base IsValidText nothing is rejected.
			if (!this.IsValidText(e.NewValue)) {
				e.Handled = e.Cancel = true;
			}
		}

		/// <summary>
		/// Gets or sets the parent group that controls this part.
		/// </summary>
		/// <value>
		/// A <see cref="PartGroup"/> object that indicates the parent group.
		/// </value>
		public PartGroup ParentGroup {
			get { return (PartGroup)GetValue(ParentGroupProperty); }
			set { SetValue(ParentGroupProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the behavior used when the content is incremented or decremented beyond the fixed range.
		/// </summary>
		/// <value>The behavior used when the content is incremented or decremented beyond the fixed range.</value>
		public SpinBehavior SpinBehavior {
			// Defaults to SpinBehavior.NoWrap.
			get { return (SpinBehavior)GetValue(SpinBehaviorProperty); }
			set { SetValue(SpinBehaviorProperty, value); }
		}
		
		// BackgroundEditable dependency property
		/// <summary>Identifies the <see cref="BackgroundEditable"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundEditableProperty;
		
		// BackgroundNonEditable dependency property
		/// <summary>Identifies the <see cref="BackgroundNonEditable"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundNonEditableProperty;
		
		// ForegroundEditable dependency property
		/// <summary>Identifies the <see cref="ForegroundEditable"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundEditableProperty;
		
		// ForegroundNonEditable dependency property
		/// <summary>Identifies the <see cref="ForegroundNonEditable"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundNonEditableProperty;
		
		// IsEditable dependency property
		/// <summary>Identifies the <see cref="IsEditable"/> dependency property.</summary>
		public static readonly DependencyProperty IsEditableProperty;
		
		// IsFocusMovedOnTerminalMatches dependency property
		/// <summary>Identifies the <see cref="IsFocusMovedOnTerminalMatches"/> dependency property.</summary>
		public static readonly DependencyProperty IsFocusMovedOnTerminalMatchesProperty;

		// IsReadOnly property
		public static readonly DependencyProperty IsReadOnlyProperty;
		
		// MoveFocusCharacters dependency property
		/// <summary>Identifies the <see cref="MoveFocusCharacters"/> dependency property.</summary>
		public static readonly DependencyProperty MoveFocusCharactersProperty;

		// ParentGroup dependency property
		/// <summary>Identifies the <see cref="ParentGroup"/> dependency property.</summary>
		public static readonly DependencyProperty ParentGroupProperty;
		
		// SpinBehavior dependency property
		/// <summary>Identifies the <see cref="SpinBehavior"/> dependency property.</summary>
		public static readonly DependencyProperty SpinBehaviorProperty;
		
	}

}
