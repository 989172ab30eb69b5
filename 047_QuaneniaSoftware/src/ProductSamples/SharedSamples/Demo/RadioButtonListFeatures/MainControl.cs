/*
 * Radio-button-list demo. The constructor loads the XAML, then fills the data-bound list with
 * three SimpleDataItem objects and selects the first. The static DockValues and
 * VerticalAlignmentValues properties expose enum values sorted by name.
 */
namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.RadioButtonListFeatures {
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using QuaneniaSoftware.Windows.Controls;
    using QuaneniaSoftware.Windows.Data;
    
    
    public class MainControl : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.UserControl radioButtonListFeaturesUC;
        
        internal QuaneniaSoftware.Windows.Controls.RadioButtonList dataBoundRadioButtonList;
        
        internal System.Windows.Controls.TextBox bulletMarginTextBox;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// Static, so it is created once and shared by every instance of this control.
        /// </summary>
        private static QuaneniaSoftware.Windows.Data.EnumValueProvider dockProvider = new QuaneniaSoftware.Windows.Data.EnumValueProvider(typeof(System.Windows.Controls.Dock));
        
        private static QuaneniaSoftware.Windows.Data.EnumValueProvider verticalAlignmentProvider = new QuaneniaSoftware.Windows.Data.EnumValueProvider(typeof(System.Windows.VerticalAlignment));
        
        public MainControl() {
            this.InitializeComponent();
            
            // Populate the data-bound option list
            this.dataBoundRadioButtonList.Items.Add(new QuaneniaSoftware.ProductSamples.SharedSamples.Demo.RadioButtonListFeatures.SimpleDataItem() {
                        Name = "First Item",
                        Description = "These items come from a property on a data class"});
            this.dataBoundRadioButtonList.Items.Add(new QuaneniaSoftware.ProductSamples.SharedSamples.Demo.RadioButtonListFeatures.SimpleDataItem() {
                        Name = "Second Item",
                        Description = "RadioButtonList is a great control"});
            this.dataBoundRadioButtonList.Items.Add(new QuaneniaSoftware.ProductSamples.SharedSamples.Demo.RadioButtonListFeatures.SimpleDataItem() {
                        Name = "Third Item",
                        Description = "Behold the power of Silverlight"});
            // Set after all three items are added so that index 0, "First Item", exists.
            this.dataBoundRadioButtonList.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Builds a new array on each read, sorted by the value names. Dock's Left, Top, Right,
        /// Bottom become Bottom, Left, Right, Top.
        /// </summary>
        public static System.Enum[] DockValues {
            get {
                return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OrderBy(MainControl.dockProvider.EnumValues, (System.Enum e) => e.ToString()));
            }
        }
        
        public static System.Enum[] VerticalAlignmentValues {
            get {
                // The same sorting applies here: Top, Center, Bottom, Stretch come out as Bottom,
                // Center, Stretch, Top.
                return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OrderBy(MainControl.verticalAlignmentProvider.EnumValues, (System.Enum e) => e.ToString()));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/RadioButtonListFeatures" +
                        "/MainControl.xaml", System.UriKind.Relative));
            this.radioButtonListFeaturesUC = ((System.Windows.Controls.UserControl)(this.FindName("radioButtonListFeaturesUC")));
            this.dataBoundRadioButtonList = ((QuaneniaSoftware.Windows.Controls.RadioButtonList)(this.FindName("dataBoundRadioButtonList")));
            this.bulletMarginTextBox = ((System.Windows.Controls.TextBox)(this.FindName("bulletMarginTextBox")));
        }
    }
    
    /// <summary>
    /// A plain data holder with no change notification, so setting a property after it is added
    /// does not itself notify bound elements.
    /// </summary>
    public class SimpleDataItem {
        
        private string _description;
        
        private string _name;
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
    }
}
