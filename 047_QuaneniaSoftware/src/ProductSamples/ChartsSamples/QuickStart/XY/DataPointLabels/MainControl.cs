/*
 * Supplies data and a label formatter for a chart sample whose layout is loaded from a packaged
 * XAML resource. The constructor loads the layout, then fills two collections with fixed values,
 * exposed as ChartData and ChartData2. InitializeComponent looks up six y axes and a slider by
 * name. CustomLabelFunc returns one delegate, built once per instance, that wraps the static
 * GetCustomLabel formatter.
 */
using System;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.DataPointLabels {
    
    /// <summary>Sample</summary>
    public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        internal QuaneniaSoftware.SampleBrowser.ProductItemControl rootControl;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis yAxis1;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis yAxis2;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis yAxis3;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis yAxis4;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis yAxis5;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis yAxis6;
        internal System.Windows.Controls.Slider labelAngleSlider;
        private bool _contentLoaded;
        private readonly DeferrableObservableCollection<SalesData> chartData = new DeferrableObservableCollection<SalesData>();
        private readonly DeferrableObservableCollection<SalesData> chartData2 = new DeferrableObservableCollection<SalesData>();
        /// <summary>
        /// An instance field initializer cannot refer to instance members, which is why it points
        /// at the static GetCustomLabel. The delegate is created once, so CustomLabelFunc always
        /// returns the same object.
        /// </summary>
        private readonly Func<object, object, object, object, object, string> customLabelFunc = new Func<object, object, object, object, object, string>(GetCustomLabel);

        /// <summary>
        /// Creates an instance of the control.
        /// </summary>
        public MainControl() {
            InitializeComponent();
            
            var data = SalesDataGenerator.GenerateFromString("19.5; 4.8; -1.3; 1.8; -9.4; -6.2; 11.2; 27.4; 11.3;");
            this.chartData.AddRange(data);
            
            // This series runs into the thousands, from -6200 to 18500. That range is far wider
            // than the first series.
            var data2 = SalesDataGenerator.GenerateFromString("-6200; 9200; 18500; 4800; -1300; 4000; 12000; 9000; 1800;");
            this.chartData2.AddRange(data2);
        }
        
        #region Data Members
        
        public DeferrableObservableCollection<SalesData> ChartData {
            get {
                return this.chartData;
            }
        }
        
        public DeferrableObservableCollection<SalesData> ChartData2 {
            get {
                return this.chartData2;
            }
        }
        
        /// <summary>
        /// Returns the same delegate instance on every call.
        /// </summary>
        public Func<object, object, object, object, object, string> CustomLabelFunc {
            get {
                return this.customLabelFunc;
            }
        }
        
        /// <summary>
        /// Uses only xValue and yValue, and the other three arguments are ignored. For x 3 and y
        /// 4.8 the result is "X: 3", a platform newline, then "Y: 4.8". A null argument formats as
        /// empty text.
        /// </summary>
        public static string GetCustomLabel(object primaryValue, object secondaryValue, object xValue, object yValue, object originalValue) {
            return string.Format("X: {0}{1}Y: {2}", xValue, System.Environment.NewLine, yValue);
        }
        
        #endregion

        /// <summary>InitializeComponent</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Markup.XamlGenerator", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/ChartsSamples/QuickStart/XY/DataPointLabels" +
                        "/MainControl.xaml", System.UriKind.Relative));
            this.rootControl = ((QuaneniaSoftware.SampleBrowser.ProductItemControl)(this.FindName("rootControl")));
            this.yAxis1 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis)(this.FindName("yAxis1")));
            this.yAxis2 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis)(this.FindName("yAxis2")));
            this.yAxis3 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis)(this.FindName("yAxis3")));
            this.yAxis4 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis)(this.FindName("yAxis4")));
            this.yAxis5 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis)(this.FindName("yAxis5")));
            this.yAxis6 = ((QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis)(this.FindName("yAxis6")));
            this.labelAngleSlider = ((System.Windows.Controls.Slider)(this.FindName("labelAngleSlider")));
        }
    }
}
