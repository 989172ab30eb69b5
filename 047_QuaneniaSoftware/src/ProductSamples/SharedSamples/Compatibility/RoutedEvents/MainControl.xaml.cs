using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Compatibility.RoutedEvents {

    /// <summary>
    /// Provides the main user control for this sample.
    /// </summary>
    public partial class MainControl : UserControl {

        /// <summary>
        /// Initializes the <c>MainControl</c> class.
        /// </summary>
        static MainControl() {
            // A static constructor runs once per type, so these class handlers are registered only
            // once and apply to every TestControl, whichever MainControl holds it.
            EventManager.RegisterClassHandler(typeof(TestControl), TestControl.BubbleEventRaisedEvent, new RoutedEventHandlerEx(OnTestControlBubbleEventRaisedClass));
            EventManager.RegisterClassHandler(typeof(TestControl), TestControl.TunnelEventRaisedEvent, new RoutedEventHandlerEx(OnTestControlTunnelEventRaisedClass));
        }

        /// <summary>
        /// Initializes an instance of the <c>MainControl</c> class.
        /// </summary>
        public MainControl() {
            // Loads the XAML and assigns listBox, which every handler below writes to.
            InitializeComponent();
        }

        /// <summary>
        /// Occurs when the clear button is clicked.
        /// </summary>
        private void OnClearButtonClick(object sender, RoutedEventArgs e) {
            ClearEvents();
        }

        /// <summary>
        /// Occurs when a test control raises its bubbling event, handled at the class level.
        /// </summary>
        private static void OnTestControlBubbleEventRaisedClass(object sender, RoutedEventArgsEx e) {
            // Only events whose source is a TestControl are logged; others add nothing.
            TestControl testControl = e.Source as TestControl;
            if (testControl != null) {
                // A static handler has no instance, so the MainControl whose list receives the
                // entry is found by walking up the visual tree from the test control.
                MainControl control = VisualTreeHelperExtended.GetAncestor(testControl, typeof(MainControl)) as MainControl;
                // An Identifier of 2 gives "2. Bubble (class)"; the entry uses the control's
                // border brush so its colour matches that control.
                TextBlock textBlock = new TextBlock() { Text = string.Format("{0}. Bubble (class)", testControl.Identifier), Foreground = testControl.BorderBrush };
                control.listBox.Items.Add(textBlock);
            }
        }

        /// <summary>
        /// Occurs when a test control raises its bubbling event, handled at the instance level.
        /// </summary>
        private void OnTestControlBubbleEventRaisedInstance(object sender, RoutedEventArgsEx e) {
            TestControl testControl = e.Source as TestControl;
            if (testControl != null) {
                MainControl control = VisualTreeHelperExtended.GetAncestor(testControl, typeof(MainControl)) as MainControl;
                TextBlock textBlock = new TextBlock() { Text = string.Format("{0}. Bubble (instance)", testControl.Identifier), Foreground = testControl.BorderBrush };
                control.listBox.Items.Add(textBlock);
            }
        }

        /// <summary>
        /// Occurs when a test control raises its tunneling event, handled at the class level.
        /// </summary>
        private static void OnTestControlTunnelEventRaisedClass(object sender, RoutedEventArgsEx e) {
            TestControl testControl = e.Source as TestControl;
            if (testControl != null) {
                MainControl control = VisualTreeHelperExtended.GetAncestor(testControl, typeof(MainControl)) as MainControl;
                // Same format as the other handlers, differing only in the route and level text.
                TextBlock textBlock = new TextBlock() { Text = string.Format("{0}. Tunnel (class)", testControl.Identifier), Foreground = testControl.BorderBrush };
                control.listBox.Items.Add(textBlock);
            }
        }

        /// <summary>
        /// Occurs when a test control raises its tunneling event, handled at the instance level.
        /// </summary>
        private void OnTestControlTunnelEventRaisedInstance(object sender, RoutedEventArgsEx e) {
            TestControl testControl = e.Source as TestControl;
            if (testControl != null) {
                MainControl control = VisualTreeHelperExtended.GetAncestor(testControl, typeof(MainControl)) as MainControl;
                TextBlock textBlock = new TextBlock() { Text = string.Format("{0}. Tunnel (instance)", testControl.Identifier), Foreground = testControl.BorderBrush };
                control.listBox.Items.Add(textBlock);
            }
        }

        /// <summary>
        /// Clears the logged events.
        /// </summary>
        public void ClearEvents() {
            // Removes every logged entry; later events append to the empty list.
            listBox.Items.Clear();
        }

    }
}
