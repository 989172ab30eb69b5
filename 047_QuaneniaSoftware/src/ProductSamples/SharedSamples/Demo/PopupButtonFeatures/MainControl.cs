/*
 * Popup-button features demo. After loading the XAML, the constructor builds a bordered TextBox as
 * popup content for one button and a five-item context menu for another. This contrasts with the
 * XAML-defined pair. Any button click within the control shows a message box through a single
 * routed handler.
 */
namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.PopupButtonFeatures {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using QuaneniaSoftware.Compatibility;
    using QuaneniaSoftware.Windows.Controls;
    
    
    public class MainControl : System.Windows.Controls.UserControl {
        
        internal QuaneniaSoftware.Windows.Controls.PopupButton popupButtonContentXAML;
        
        internal QuaneniaSoftware.Windows.Controls.PopupButton popupButtonContentRuntime;
        
        internal QuaneniaSoftware.Windows.Controls.PopupButton popupButtonMenuXAML;
        
        internal QuaneniaSoftware.Windows.Controls.PopupButton popupButtonMenuRuntime;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// This must run first: the popup button fields are null until InitializeComponent has
        /// looked them up.
        /// </summary>
        public MainControl() {
            this.InitializeComponent();
            
            // Generate popup content
            System.Windows.Controls.TextBox textbox = new System.Windows.Controls.TextBox();
            // The outer Border added below draws the frame, so the TextBox's own border is turned
            // off.
            textbox.BorderThickness = new System.Windows.Thickness(0);
            // The time is captured once, when the control is built, not when the popup opens.
            textbox.Text = string.Format("The date/time is {0}\n\nThis is a TextBox control, which is shown in a Popup control" +
                    ".", System.DateTime.Now);
            textbox.TextWrapping = System.Windows.TextWrapping.Wrap;
            System.Windows.Controls.Border border = new System.Windows.Controls.Border();
            border.MinHeight = 50;
            border.MinWidth = 100;
            border.BorderBrush = new SolidColorBrush(System.Windows.Media.Colors.Gray);
            border.BorderThickness = new System.Windows.Thickness(1);
            border.Child = textbox;
            this.popupButtonContentRuntime.PopupContent = border;
            
            // Generate popup menu
            QuaneniaSoftware.Compatibility.ContextMenu contextMenu = new QuaneniaSoftware.Compatibility.ContextMenu();
            QuaneniaSoftware.Compatibility.MenuItem menuItem = new QuaneniaSoftware.Compatibility.MenuItem();
            menuItem.Header = "First Menu Item";
            contextMenu.Items.Add(menuItem);
            menuItem = new QuaneniaSoftware.Compatibility.MenuItem();
            menuItem.Header = "Second Menu Item";
            contextMenu.Items.Add(menuItem);
            menuItem = new QuaneniaSoftware.Compatibility.MenuItem();
            menuItem.Header = "Third Menu Item";
            contextMenu.Items.Add(menuItem);
            contextMenu.Items.Add(new QuaneniaSoftware.Compatibility.Separator());
            menuItem = new QuaneniaSoftware.Compatibility.MenuItem();
            menuItem.Header = "Fourth Menu Item";
            contextMenu.Items.Add(menuItem);
            menuItem = new QuaneniaSoftware.Compatibility.MenuItem();
            menuItem.Header = "Fifth Menu Item";
            contextMenu.Items.Add(menuItem);
            this.popupButtonMenuRuntime.PopupMenu = contextMenu;
        }
        
        /// <summary>
        /// Attached to every button's Click in InitializeComponent.
        /// </summary>
        private void OnPopupButtonClick(object sender, System.Windows.RoutedEventArgs e) {
            MessageBox.Show("You clicked a button", "PopupButton", MessageBoxButton.OK);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/PopupButtonFeatures/MainC" +
                        "ontrol.xaml", System.UriKind.Relative));
            this.popupButtonContentXAML = ((QuaneniaSoftware.Windows.Controls.PopupButton)(this.FindName("popupButtonContentXAML")));
            this.popupButtonContentRuntime = ((QuaneniaSoftware.Windows.Controls.PopupButton)(this.FindName("popupButtonContentRuntime")));
            this.popupButtonMenuXAML = ((QuaneniaSoftware.Windows.Controls.PopupButton)(this.FindName("popupButtonMenuXAML")));
            this.popupButtonMenuRuntime = ((QuaneniaSoftware.Windows.Controls.PopupButton)(this.FindName("popupButtonMenuRuntime")));
            this.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new System.Windows.RoutedEventHandler(this.OnPopupButtonClick));
        }
    }
}
