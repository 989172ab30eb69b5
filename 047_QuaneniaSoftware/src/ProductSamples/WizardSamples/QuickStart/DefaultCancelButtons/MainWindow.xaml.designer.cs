#pragma warning disable 1591

namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.DefaultCancelButtons {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    public partial class MainWindow : QuaneniaSoftware.Compatibility.ChildWindow {
        
        internal QuaneniaSoftware.Compatibility.ChildWindow wizardDefaultCancelButtonsWindow;
        
        internal QuaneniaSoftware.Windows.Controls.Wizard.Wizard wizard;
        
        internal QuaneniaSoftware.Windows.Controls.Wizard.WizardPage defaultCancelButtonsPage;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/WizardSamples/QuickStart/DefaultCancelButtons/MainW" +
                        "indow.xaml", System.UriKind.Relative));
            this.wizardDefaultCancelButtonsWindow = ((QuaneniaSoftware.Compatibility.ChildWindow)(this.FindName("wizardDefaultCancelButtonsWindow")));
            this.wizard = ((QuaneniaSoftware.Windows.Controls.Wizard.Wizard)(this.FindName("wizard")));
            this.defaultCancelButtonsPage = ((QuaneniaSoftware.Windows.Controls.Wizard.WizardPage)(this.FindName("defaultCancelButtonsPage")));
        }

    }
}

#pragma warning restore 1591
