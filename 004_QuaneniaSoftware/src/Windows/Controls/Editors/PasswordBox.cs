using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Media;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using PasswordBoxAutomationPeer = QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.PasswordBoxAutomationPeer;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors
{
    /// <summary>Implements a password box control, which is a specialized text box that hides the actual value as it is entered.</summary>
    [DesignTimeVisible(true)]
    public class PasswordBox : TextBoxBase, IDisposable
    {
        #region Event Declarations

        /// <summary>Occurs when the Password property is changed.</summary>
        [Description("Occurs when the Password property is changed.")]
        public event EventHandler<SecureStringPropertyChangedRoutedEventArgs>? PasswordChanged
        {
            add => AddHandler(PasswordChangedEvent, value);
            remove => RemoveHandler(PasswordChangedEvent, value);
        }

        /// <summary>Occurs when the Password property is changing.</summary>
        [Description("Occurs when the Password property is changing.")]
        public event EventHandler<SecureStringPropertyChangingRoutedEventArgs>? PasswordChanging
        {
            add => AddHandler(PasswordChangingEvent, value);
            remove => RemoveHandler(PasswordChangingEvent, value);
        }

        #endregion

        #region Private Fields

        private SecureString? actualSecurePassword;
        private bool isDisposed;

        /// <summary>Identifies the PasswordChanged routed event.</summary>
        public static readonly RoutedEvent PasswordChangedEvent = EventManager.RegisterRoutedEvent(nameof(PasswordChanged), RoutingStrategy.Bubble, typeof(EventHandler<SecureStringPropertyChangedRoutedEventArgs>), typeof(PasswordBox));

        /// <summary>Identifies the PasswordChanging routed event.</summary>
        public static readonly RoutedEvent PasswordChangingEvent = EventManager.RegisterRoutedEvent(nameof(PasswordChanging), RoutingStrategy.Bubble, typeof(EventHandler<SecureStringPropertyChangingRoutedEventArgs>), typeof(PasswordBox));

        /// <summary>The dependency property for the MaxLength property.</summary>
        public static readonly DependencyProperty MaxLengthProperty = System.Windows.Controls.PasswordBox.MaxLengthProperty.AddOwner(typeof(PasswordBox), new FrameworkPropertyMetadata(0));

        /// <summary>The dependency property for the PasswordChar property.</summary>
        public static readonly DependencyProperty PasswordCharProperty = System.Windows.Controls.PasswordBox.PasswordCharProperty.AddOwner(typeof(PasswordBox), new FrameworkPropertyMetadata('*', HandlePasswordCharPropertyChanged));

        /// <summary>The dependency property for the PasswordGeometry property.</summary>
        public static readonly DependencyProperty PasswordGeometryProperty = DependencyProperty.Register(nameof(PasswordGeometry), typeof(System.Windows.Media.Geometry), typeof(PasswordBox), new FrameworkPropertyMetadata(null, HandleGeometryPropertyChanged));

        /// <summary>The dependency property for the PasswordIndicatorType property.</summary>
        public static readonly DependencyProperty PasswordIndicatorTypeProperty = DependencyProperty.Register(nameof(PasswordIndicatorType), typeof(IndicatorType), typeof(PasswordBox), new FrameworkPropertyMetadata(IndicatorType.Geometry, HandleIndicatorTypePropertyChanged));

        #endregion

        #region Static Constructor

        /// <summary>Initializes the static members of the <see cref="PasswordBox"/> class.</summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static PasswordBox()
        {
            // Without this key, the theme would apply the base class style instead of the
            // PasswordBox style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PasswordBox), new FrameworkPropertyMetadata(typeof(PasswordBox)));
            // IsReadOnly is overridden only to report read-only changes to the automation peer.
            TextBoxBase.IsReadOnlyProperty.OverrideMetadata(typeof(PasswordBox), new FrameworkPropertyMetadata(false, PasswordBox.HandlePasswordBoxIsReadOnlyPropertyChanged));
        }

        #endregion

        #region Constructor

        /// <summary>Initializes a new instance of the <see cref="PasswordBox"/> class.</summary>
        public PasswordBox()
        {
            // actualSecurePassword is non-null from here until Dispose. The null-forgiving uses
            // elsewhere rely on this, and it must be set before UpdateTextView, which reads its
            // Length.
            this.actualSecurePassword = new SecureString();
            UpdateTextView();
        }

        #endregion

        #region Public Methods

        /// <summary>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Private Methods

        private static void HandlePasswordBoxIsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // FromElement returns null when no automation client has created a peer, and in that
            // case nothing is raised.
            if (d is PasswordBox passwordBox)
                if (UIElementAutomationPeer.FromElement(passwordBox) is PasswordBoxAutomationPeer peer)
                    peer.RaisePasswordReadOnlyChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>Occurs when the <see cref="PasswordChar"/> property has changed.</summary>
        /// <param name="d">The object on which the property has changed.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing the event data.</param>
        private static void HandlePasswordCharPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A PasswordChar change redraws only in Character mode. In Geometry mode the character
            // is not shown.
            if (d is PasswordBox passwordBox)
                if (passwordBox.PasswordIndicatorType == IndicatorType.Character)
                    passwordBox.UpdateTextView();
        }

        /// <summary>Occurs when the <see cref="PasswordGeometry"/> property has changed.</summary>
        /// <param name="d">The object on which the property has changed.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing the event data.</param>
        private static void HandleGeometryPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A geometry change redraws only in Geometry mode.
            if (d is PasswordBox passwordBox)
                if (passwordBox.PasswordIndicatorType == IndicatorType.Geometry)
                    passwordBox.UpdateTextView();
        }

        /// <summary>Occurs when the <see cref="PasswordIndicatorType"/> property has changed.</summary>
        /// <param name="d">The object on which the property has changed.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing the event data.</param>
        private static void HandleIndicatorTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Switching the indicator type always rebuilds the view, because the layout is built
            // from a different source.
            if (d is PasswordBox passwordBox)
                passwordBox.UpdateTextView();
        }

        /// <summary>Sets a new value for the password.</summary>
        /// <param name="value">The new password value.</param>
        /// <returns><c>true</c> if the value is set; otherwise, <c>false</c>.</returns>
        private bool SetNewSecurePassword(SecureString? value)
        {
            // The changing args carry the stored instance as the old value and the proposed one as
            // the new value. Whatever e.NewValue holds after the handlers run is what gets stored,
            // so a handler can cancel or substitute the value.
            var e = new SecureStringPropertyChangingRoutedEventArgs(PasswordChangingEvent, this.actualSecurePassword!, value) { Source = this };
            OnPasswordChanging(e);
            if (e.Cancel)
                return false;

            // A copy is stored, so callers may dispose the instance they passed in as soon as this
            // returns; the Password setter and ReplaceText both do. A null new value stores an
            // empty password rather than null.
            var oldSecurePassword = this.actualSecurePassword;
            this.actualSecurePassword = e.NewValue?.Copy() ?? new SecureString();

            // HasContent and the view are updated before PasswordChanged is raised, so its
            // handlers see the control already in its new state.
            UpdateHasContent();

            UpdateTextView();

            OnPasswordChanged(new SecureStringPropertyChangedRoutedEventArgs(PasswordChangedEvent, e.OldValue, e.NewValue) { Source = this });
            oldSecurePassword?.Dispose();
            return true;
        }

        /// <summary>Updates the <see cref="HasContent"/> property based on the current text in the editor.</summary>
        private void UpdateHasContent()
        {
            // This is driven by the secure length because there is no plain text to inspect.
            HasContent = this.actualSecurePassword!.Length > 0;
        }

        /// <summary>Releases the unmanaged resources used by the <see cref="PasswordBox"/> and optionally releases the managed resources.</summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.IsDisposed)
            {
                // The flag is set first, so a repeated Dispose call does nothing. After this, the
                // public members throw ObjectDisposedException instead of touching the null field.
                this.IsDisposed = true;
                this.actualSecurePassword!.Dispose();
                this.actualSecurePassword = null;
            }
        }

        #endregion

        #region Protected Properties

        /// <summary>Gets a value indicating whether the <see cref="PasswordBox"/> is disposed.</summary>
        protected bool IsDisposed
        {
            get => this.isDisposed;
            private set => this.isDisposed = value;
        }

        #endregion

        #region Public Properties

        /// <summary>Gets or sets the maximum number of characters allowed in the editor where 0 indicates no limit.</summary>
        public int MaxLength
        {
            get => (int)GetValue(MaxLengthProperty);
            set => SetValue(MaxLengthProperty, value);
        }

        /// <summary>Gets or sets the password.</summary>
        public string? Password
        {
            [SecurityCritical]
            get
            {
                if (IsDisposed)
                    throw new ObjectDisposedException("PasswordBox");

                using (var securePassword = SecurePassword)
                {
                    // The password is copied to an unmanaged BSTR only for the conversion. The
                    // BSTR is zeroed and freed in finally, even if PtrToStringUni throws.
                    nint pUnsecured = Marshal.SecureStringToBSTR(securePassword);
                    try
                    {
                        return Marshal.PtrToStringUni(pUnsecured);
                    }
                    finally
                    {
                        Marshal.ZeroFreeBSTR(pUnsecured);
                    }
                }
            }

            [SecurityCritical]
            set
            {
                if (IsDisposed)
                    throw new ObjectDisposedException("PasswordBox");

                // Null is treated as empty, so assigning null clears the password.
                value ??= string.Empty;

                var securePassword = new SecureString();
                try
                {
                    for (int i = 0; i < value.Length; i++)
                        securePassword.AppendChar(value[i]);
                    SecurePassword = securePassword;
                }
                finally
                {
                    // The temporary is always disposed, since SetNewSecurePassword keeps its own
                    // copy.
                    securePassword.Dispose();
                }
            }
        }

        /// <summary>Gets or sets the password character.</summary>
        public char PasswordChar
        {
            get => (char)GetValue(PasswordCharProperty);
            set => SetValue(PasswordCharProperty, value);
        }

        /// <summary>Gets or sets the geometry that represents a character in the password.</summary>
        public Geometry? PasswordGeometry
        {
            get => (System.Windows.Media.Geometry?)GetValue(PasswordGeometryProperty);
            set => SetValue(PasswordGeometryProperty, value);
        }

        /// <summary>Gets or sets the indicator type.</summary>
        public IndicatorType PasswordIndicatorType
        {
            get => (IndicatorType)GetValue(PasswordIndicatorTypeProperty);
            set => SetValue(PasswordIndicatorTypeProperty, value);
        }

        /// <summary>Gets or sets the secure password.</summary>
        public SecureString SecurePassword
        {
            get
            {
                if (IsDisposed)
                    throw new ObjectDisposedException("PasswordBox");

                // Each read returns a new copy that the caller owns and should dispose. Reads
                // inside this class wrap it in using.
                return this.actualSecurePassword!.Copy();
            }
            private set
            {
                if (IsDisposed)
                    throw new ObjectDisposedException("PasswordBox");

                SetNewSecurePassword(value);
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>Returns an <see cref="AutomationPeer"/> appropriate for the control.</summary>
        /// <returns>An <see cref="AutomationPeer"/> appropriate for the control.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
            => new Automation.Peers.PasswordBoxAutomationPeer(this);

        /// <summary>Raises the <see cref="PasswordChangedEvent"/> routed event.</summary>
        /// <param name="e">The <see cref="SecureStringPropertyChangedRoutedEventArgs"/> that contains the event data.</param>
        protected virtual void OnPasswordChanged(SecureStringPropertyChangedRoutedEventArgs e)
            => RaiseEvent(e);

        /// <summary>Raises the <see cref="PasswordChangingEvent"/> routed event.</summary>
        /// <param name="e">The <see cref="SecureStringPropertyChangingRoutedEventArgs"/> that contains the event data.</param>
        protected virtual void OnPasswordChanging(SecureStringPropertyChangingRoutedEventArgs e)
            => RaiseEvent(e);

        /// <summary>Called when the value of any dependency property is changed on this instance.</summary>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // The text layout is built with the current formatting mode, so a change in that mode
            // requires a rebuild.
            if (e.Property == TextOptions.TextFormattingModeProperty)
                if (e.OldValue != e.NewValue)
                    UpdateTextView();
        }

        #endregion

        #region Protected Virtual Methods

        /// <summary>Replaces text in the range where if the start index and length are both greater than zero, existing text in the specified range is removed first.</summary>
        /// <param name="startIndex">The zero-based character index used to determine the start of the replaced range.</param>
        /// <param name="length">The number of characters within the range to replace.</param>
        /// <param name="text">The new text that replaces the range.</param>
        /// <returns><c>true</c> if the text is replaced; otherwise, <c>false</c>.</returns>
        protected override bool ReplaceText(int startIndex, int length, string text)
        {
            if (IsDisposed)
                throw new ObjectDisposedException("PasswordBox");

            if (IsReadOnly)
                return false;

            // A negative start is clamped to 0 and the length shortened by the same amount. For
            // example, start -2 with length 5 becomes start 0 with length 3. A length still below
            // zero becomes 0, which is a pure insert.
            if (startIndex < 0)
            {
                length += startIndex;
                startIndex = 0;
            }
            if (length < 0)
                length = 0;

            // Edits are made on a copy, so a cancelled PasswordChanging leaves the stored password
            // untouched.
            using (var securePassword = this.SecurePassword)
            {
                // Remove the replaced range
                if ((securePassword.Length > 0) && (startIndex < securePassword.Length) && (length > 0))
                {
                    // Characters are removed from the end of the range backward so the lower
                    // indices stay valid. For example, start 2 and length 3 on a 4-character
                    // password gives finalIndex min(5, 4) - 1 = 3, which removes indices 3 and
                    // then 2.
                    int finalIndex = Math.Min(startIndex + length, securePassword.Length) - 1;
                    for (int i = finalIndex; i >= startIndex; i--)
                        securePassword.RemoveAt(i);
                }

                int insertedCount = 0;

                if (!String.IsNullOrEmpty(text))
                {
                    // A start past the end appends, because the index is clamped to the current
                    // length.
                    int insertIndex = Math.Min(startIndex, securePassword.Length);

                    // Insert text until the maximum length is reached
                    for (int i = 0; i < text.Length; i++)
                    {
                        // The limit is checked before each character, so only the part that fits
                        // is inserted. For example, with MaxLength 8, 6 characters present and
                        // "abcd" typed, only "ab" goes in. A MaxLength of 0 means no limit.
                        if ((MaxLength != 0) && (securePassword.Length >= MaxLength))
                            break;

                        // insertedCount counts only the characters actually inserted, so the caret
                        // advances past those and not past the whole text.
                        insertedCount++;
                        securePassword.InsertAt(insertIndex++, text[i]);
                    }
                }

                // The caret moves only when the change was not cancelled.
                if (SetNewSecurePassword(securePassword))
                    SetCaretIndex(GetNextCaretIndex(startIndex, insertedCount));
            }

            return true;
        }

        #endregion

        #region Protected Sealed Methods

        /// <summary>Updates the text view.</summary>
        protected override sealed void UpdateTextView()
        {
            // The view is built from the password length and the indicator only. The characters
            // themselves never reach the layout.
            if (this.PasswordIndicatorType == IndicatorType.Character)
            {
                this.TextView = new PasswordTextLayout(
                    this.FontFamily,
                    this.FontSize,
                    this.FontStyle,
                    this.FontWeight,
                    this.Foreground,
                    TextOptions.GetTextFormattingMode(this),
                    this.FlowDirection,
                    this.actualSecurePassword!.Length,
                    this.PasswordChar);
            }
            else
            {
                this.TextView = new PasswordTextLayout(
                    this.FontFamily,
                    this.FontSize,
                    this.FontStyle,
                    this.FontWeight,
                    this.Foreground,
                    TextOptions.GetTextFormattingMode(this),
                    this.FlowDirection,
                    this.actualSecurePassword!.Length,
                    this.PasswordGeometry);
            }
        }

        #endregion
    }
}
