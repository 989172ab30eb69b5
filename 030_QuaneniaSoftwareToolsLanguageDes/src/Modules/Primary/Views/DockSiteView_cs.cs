#pragma warning disable 1591

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
    
    
    /// <summary>
    /// DockSiteView
    /// </summary>
    public partial class DockSiteView : QuaneniaSoftware.Windows.Controls.Docking.DockSite, System.Windows.Markup.IComponentConnector {
        
        
        #line 20 "..\..\..\Tools.LanguageDesigner\Modules\Primary\Views\DockSiteView.xaml"
        internal QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.DockSiteView dockSite;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/LanguageDesigner;component/tools.languagedesigner/modules/primary/views/docksiteview.x" +
                    "aml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Tools.LanguageDesigner\Modules\Primary\Views\DockSiteView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            if (connectionId == 1) {
                this.dockSite = ((QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.DockSiteView)(target));
            }
            else {
                this._contentLoaded = true;
            }
        }
    }
}

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
    using QuaneniaSoftware.Windows.Controls.Docking;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// DockSiteView
    /// </summary>
    partial class DockSiteView : QuaneniaSoftware.Windows.Controls.Docking.DockSite
    {
        /// <summary>
        /// DockSiteView constructor.
        /// </summary>
        public DockSiteView()
        {
            // IMPORTANT: This is required for all XAML classes
            InitializeComponent();
            
            WindowsClosed += OnDockSiteWindowsClosed;
            WindowsOpened += OnDockSiteWindowsOpened;
        }

        /// <summary>
        /// Called when the dock site has had windows closed.
        /// </summary>
        private void OnDockSiteWindowsClosed(object sender, DockingWindowsEventArgs e) {
            ViewModel.PublishDocumentClosedEvent();
        }

        /// <summary>
        /// Called when the dock site has had windows opened.
        /// </summary>
        private void OnDockSiteWindowsOpened(object sender, DockingWindowsEventArgs e) {
            ViewModel.PublishDocumentOpenedEvent();
        }

        /// <summary>
        /// Prepares the specified element to display the specified item.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DockingWindow container, object item, DockingWindowItemKind kind) {
            base.PrepareContainerForItemOverride(container, item, kind);
            
            var viewModel = item as IDockingWindowViewModel;
            if (viewModel != null) {
                var control = viewModel.View;
                if (control != null) {
                    control.DataContext = viewModel;
                    container.Content = control;
                }
            }
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        public DockSiteViewModel ViewModel {
            get {
                return DataContext as DockSiteViewModel;
            }
        }
    }
}

#pragma warning restore 1591
