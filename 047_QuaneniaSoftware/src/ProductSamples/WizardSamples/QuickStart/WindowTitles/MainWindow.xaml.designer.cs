#pragma warning disable 1591

namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.WindowTitles {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    public partial class MainWindow : QuaneniaSoftware.Compatibility.ChildWindow {
        
        internal QuaneniaSoftware.Compatibility.ChildWindow wizardWindowTitlesWindow;
        
        internal QuaneniaSoftware.Windows.Controls.Wizard.Wizard wizard;
        
        internal QuaneniaSoftware.Windows.Controls.Wizard.WizardPage windowTitlesPage;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/WizardSamples/QuickStart/WindowTitles/Ma" +
                        "inWindow.xaml", System.UriKind.Relative));
            this.wizardWindowTitlesWindow = ((QuaneniaSoftware.Compatibility.ChildWindow)(this.FindName("wizardWindowTitlesWindow")));
            this.wizard = ((QuaneniaSoftware.Windows.Controls.Wizard.Wizard)(this.FindName("wizard")));
            this.windowTitlesPage = ((QuaneniaSoftware.Windows.Controls.Wizard.WizardPage)(this.FindName("windowTitlesPage")));
        }

    }
}

#pragma warning restore 1591
