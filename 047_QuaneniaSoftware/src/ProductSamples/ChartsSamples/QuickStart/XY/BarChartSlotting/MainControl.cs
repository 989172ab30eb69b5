/*
 * Hosts a chart sample whose layout comes from a packaged XAML resource. InitializeComponent loads
 * it and then looks up three x/y axis pairs and a slider by name. Two one-way value converters
 * turn a number into display data. MonthLabelConverter builds a singular or plural month label.
 * TickIntervalConverter rounds its input up and maps it onto a fixed step table.
 */
namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.BarChartSlotting {
    
    /// <summary>Sample</summary>
    public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis yAxis;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDateTimeAxis xAxis;
        internal System.Windows.Controls.Slider slotIntervalSlider;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis yAxis2;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDateTimeAxis xAxis2;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis yAxis3;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDateTimeAxis xAxis3;
        /// <summary>
        /// Guards InitializeComponent so that the resource load and the name lookups run at most
        /// once for each instance.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Creates an instance of the control.
        /// </summary>
        public MainControl() {
            InitializeComponent();
        }

        /// <summary>InitializeComponent</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Markup.XamlGenerator", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/ChartsSamples/QuickStart/XY/BarChartSlotting/M" +
                        "ainControl.xaml", System.UriKind.Relative));
            this.yAxis = ((QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis)(this.FindName("yAxis")));
            this.xAxis = ((QuaneniaSoftware.Windows.Controls.Charts.XYDateTimeAxis)(this.FindName("xAxis")));
            this.slotIntervalSlider = ((System.Windows.Controls.Slider)(this.FindName("slotIntervalSlider")));
            this.yAxis2 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis)(this.FindName("yAxis2")));
            this.xAxis2 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDateTimeAxis)(this.FindName("xAxis2")));
            this.yAxis3 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis)(this.FindName("yAxis3")));
            this.xAxis3 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDateTimeAxis)(this.FindName("xAxis3")));
        }
    }
    
    /// <summary>MonthLabelConverter</summary>
    public class MonthLabelConverter : System.Windows.Data.IValueConverter {
        /// <summary>Convert</summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Convert.ToInt32 rounds a double to the nearest integer, with ties going to the even
            // one: 1.5 gives 2 and 2.5 also gives 2. A null value gives 0.
            int interval = System.Convert.ToInt32(value);
            
            // Only exactly 1 takes the singular form. 0 and negative values read as plural, so 0
            // gives "0 months".
            if (interval == 1) {
                return string.Format("{0} month", interval);
            }
            else {
                return string.Format("{0} months", interval);
            }
        }
        
        /// <summary>ConvertBack</summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Converting back is not supported, so any call throws.
            throw new System.NotSupportedException();
        }
    }
    
    /// <summary>TickIntervalConverter</summary>
    public class TickIntervalConverter : System.Windows.Data.IValueConverter {
        /// <summary>Convert</summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Ceiling runs before the integer conversion, so any fraction moves the value up to
            // the next step. For example, 1.2 becomes 2 and then returns 4.
            double threshold = System.Math.Ceiling(System.Convert.ToDouble(value));
            int thresholdValue = System.Convert.ToInt32(threshold);
            
            // The table maps 0 to 1 and maps 1 through 4 to twice their value. Everything else
            // gives 10, including negatives below -1: -3 gives 10, while -0.5 rounds up to 0 and
            // gives 1. The result is a boxed int.
            if (thresholdValue == 0) {
                return 1;
            }
            else if (thresholdValue == 1) {
                return 2;
            }
            else if (thresholdValue == 2) {
                return 4;
            }
            else if (thresholdValue == 3) {
                return 6;
            }
            else if (thresholdValue == 4) {
                return 8;
            }
            else {
                return 10;
            }
        }
        
        /// <summary>ConvertBack</summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Converting back is not supported, so any call throws.
            throw new System.NotSupportedException();
        }
    }
}
