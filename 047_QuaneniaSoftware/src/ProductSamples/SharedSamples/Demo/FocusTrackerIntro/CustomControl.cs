/*
 * A focus-tracking demo control that shows whether keyboard focus is within it, and logs each time
 * focus enters or leaves. OnGotFocus creates a FocusTracker when focus first enters. The tracker's
 * LostFocus event then disposes it, closes any open popup and logs the exit. The toggle button
 * opens a popup with a TextBox that has this control set as its owner, so focus can be tested
 * outside the visual tree. The state needs the tracker and popup fields to be null when inactive,
 * because both handlers test them for null.
 */
namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.FocusTrackerIntro {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using QuaneniaSoftware.Compatibility;
    using QuaneniaSoftware.Windows.Controls;
    using QuaneniaSoftware.Windows.Input;
    using QuaneniaSoftware.Windows.Media;
    
    
    public class CustomControl : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Non-null only while focus is within; OnGotFocus checks it so that only one tracker
        /// exists at a time.
        /// </summary>
        private QuaneniaSoftware.Windows.Input.FocusTracker focusTracker;
        
        /// <summary>
        /// Non-null only while the popup is shown; the toggle click uses this to decide between
        /// opening and closing.
        /// </summary>
        private System.Windows.Controls.Primitives.Popup popup;
        
        internal System.Windows.Controls.Border border;
        
        internal System.Windows.Controls.TextBlock stateTextBlock;
        
        internal System.Windows.Controls.Button togglePopupButton;
        
        internal System.Windows.Controls.ListBox listBox;
        
        private bool _contentLoaded;
        
        public CustomControl() {
            // Lets the control itself take keyboard focus, which the Focus call in
            // OnMouseLeftButtonDown relies on.
            this.IsTabStop = true;
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Can be called when no popup is open: it then only resets the button text. Clearing the
        /// field makes the next toggle click build a fresh popup.
        /// </summary>
        private void ClosePopup() {
            this.togglePopupButton.Content = "Show popup";
            
            // Close the popup
            if (this.popup != null) {
                this.popup.IsOpen = false;
                // Removes the owner link set when the popup was opened, before the popup is
                // dropped.
                PopupHelper.SetPopupOwner(this.popup, null);
                this.popup = null;
            }
        }
        
        /// <summary>
        /// The tracker is used once. It is unsubscribed and disposed here, and the field is cleared
        /// so that the next OnGotFocus creates a new tracker.
        /// </summary>
        private void OnFocusTrackerLostFocus(object sender, System.EventArgs e) {
            // Clear the old tracker
            if (this.focusTracker != null) {
                this.focusTracker.LostFocus -= this.OnFocusTrackerLostFocus;
                this.focusTracker.Dispose();
                this.focusTracker = null;
            }
            
            // Close the popup
            this.ClosePopup();
            
            // Add list item
            System.Windows.Controls.TextBlock item = new System.Windows.Controls.TextBlock();
            // Logs the time and the element that now holds keyboard focus, which is outside this
            // control.
            item.Text = (System.DateTime.Now + (": Lost focus within to: " + System.Windows.Input.Keyboard.FocusedElement));
            this.listBox.Items.Add(item);
            this.listBox.ScrollIntoView(item);
            
            this.border.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
            this.stateTextBlock.Text = "Not focused";
        }
        
        /// <summary>
        /// Acts as a toggle: a second click while the popup exists closes it instead of opening
        /// another.
        /// </summary>
        private void OnTogglePopupButtonClick(object sender, System.Windows.RoutedEventArgs e) {
            if (this.popup != null) {
                this.ClosePopup();
                return;
            }
            
            this.togglePopupButton.Content = "Hide popup";
            
            this.popup = new System.Windows.Controls.Primitives.Popup();
            
            System.Windows.UIElement root = (VisualTreeHelperExtended.GetRoot(this.togglePopupButton) as System.Windows.UIElement);
            if (root != null) {
                // Maps the button's top-left corner into root coordinates. For example, a button
                // at (40, 100) with a height of 24 gives offsets of 40 and 124, so the popup opens
                // just below it. If no UIElement root is found, both offsets stay 0.
                System.Windows.Point p = this.togglePopupButton.TransformToVisual(root).Transform(default(System.Windows.Point));
                this.popup.HorizontalOffset = p.X;
                this.popup.VerticalOffset = (p.Y + this.togglePopupButton.ActualHeight);
            }
            
            System.Windows.Controls.TextBox textbox = new System.Windows.Controls.TextBox();
            textbox.MaxWidth = 300;
            textbox.TextWrapping = System.Windows.TextWrapping.Wrap;
            textbox.Text = "Click in this TextBox and the focus should still show as within the parent contro" +
                "l.  Click out of it and out of the parent control and focus should be flagged as" +
                " leaving the control.";
            this.popup.Child = textbox;
            // Marks this control as the popup's owner; the TextBox text describes focus inside the
            // popup as still counting as within this control.
            PopupHelper.SetPopupOwner(this.popup, this);
            this.popup.IsOpen = true;
            // Moves focus into the popup right after it opens.
            textbox.Focus();
        }
        
        /// <summary>
        /// GotFocus bubbles, so this also runs when a child, or this control itself, receives
        /// focus.
        /// </summary>
        protected override void OnGotFocus(System.Windows.RoutedEventArgs e) {
            base.OnGotFocus(e);
            
            // Create the focus tracker
            if (this.focusTracker == null) {
                // The new tracker is kept and subscribed only when it reports focus within;
                // otherwise the field stays null and a later GotFocus tries again.
                QuaneniaSoftware.Windows.Input.FocusTracker tracker = new QuaneniaSoftware.Windows.Input.FocusTracker(this);
                
                // Make sure we are within
                if (tracker.IsFocusWithin) {
                    tracker.LostFocus += this.OnFocusTrackerLostFocus;
                    // Refreshes the tracker's state once the LostFocus handler is attached.
                    tracker.Update();
                    
                    this.focusTracker = tracker;
                    
                    // Add list item
                    System.Windows.Controls.TextBlock item = new System.Windows.Controls.TextBlock();
                    item.Text = System.DateTime.Now + ": Focus is now within";
                    this.listBox.Items.Add(item);
                    this.listBox.ScrollIntoView(item);
                }
            }
            
            // Green when this control holds focus itself, yellow when a descendant does.
            if (System.Windows.Input.Keyboard.FocusedElement == this) {
                this.border.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 255, 0));
                this.stateTextBlock.Text = "Focused within (directly)";
            } else {
                this.border.Background = new SolidColorBrush(System.Windows.Media.Colors.Yellow);
                this.stateTextBlock.Text = "Focused within";
            }
        }
        
        /// <summary>
        /// Clicks that no child has handled give focus to the control itself. Marking the event
        /// handled stops ancestors from acting on the same click.
        /// </summary>
        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);
            if (!e.Handled) {
                this.Focus();
                e.Handled = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/FocusTrackerIntro/CustomCo" +
                        "ntrol.xaml", System.UriKind.Relative));
            this.border = ((System.Windows.Controls.Border)(this.FindName("border")));
            this.stateTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("stateTextBlock")));
            this.togglePopupButton = ((System.Windows.Controls.Button)(this.FindName("togglePopupButton")));
            this.listBox = ((System.Windows.Controls.ListBox)(this.FindName("listBox")));
            this.togglePopupButton.Click += this.OnTogglePopupButtonClick;
        }
    }
}
