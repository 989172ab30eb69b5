#pragma warning disable 1591

namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.GettingStarted {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    public partial class MainWindow : QuaneniaSoftware.Compatibility.ChildWindow {
        
        internal QuaneniaSoftware.Compatibility.ChildWindow wizardGettingStartedWindow;
        
        internal QuaneniaSoftware.Windows.Controls.Wizard.Wizard wizard;
        
        internal QuaneniaSoftware.Windows.Controls.Wizard.WizardPage welcomePage;
        
        internal QuaneniaSoftware.Windows.Controls.Wizard.WizardPage interiorPage;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/WizardSamples/QuickStart/GettingStarted/Mai" +
                        "nWindow.xaml", System.UriKind.Relative));
            this.wizardGettingStartedWindow = ((QuaneniaSoftware.Compatibility.ChildWindow)(this.FindName("wizardGettingStartedWindow")));
            this.wizard = ((QuaneniaSoftware.Windows.Controls.Wizard.Wizard)(this.FindName("wizard")));
            this.welcomePage = ((QuaneniaSoftware.Windows.Controls.Wizard.WizardPage)(this.FindName("welcomePage")));
            this.interiorPage = ((QuaneniaSoftware.Windows.Controls.Wizard.WizardPage)(this.FindName("interiorPage")));
        }

    }
}

#pragma warning restore 1591
