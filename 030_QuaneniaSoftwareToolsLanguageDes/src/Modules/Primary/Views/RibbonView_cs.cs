#pragma warning disable 1591

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
    
    
    /// <summary>
    /// RibbonView
    /// </summary>
    public partial class RibbonView : QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon, System.Windows.Markup.IComponentConnector {
        
        
        #line 40 "..\..\..\Tools.LanguageDesigner\Modules\Primary\Views\RibbonView.xaml"
        internal QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.RibbonView ribbon;
        
        #line default
        #line hidden
        
        
        #line 57 "..\..\..\Tools.LanguageDesigner\Modules\Primary\Views\RibbonView.xaml"
        internal QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextualTabGroup debuggerContextualTabGroup;
        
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
            System.Uri resourceLocater = new System.Uri("/LanguageDesigner;component/tools.languagedesigner/modules/primary/views/ribbonview.x" +
                    "aml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Tools.LanguageDesigner\Modules\Primary\Views\RibbonView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.ribbon = ((QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.RibbonView)(target));
            return;
            case 2:
            this.debuggerContextualTabGroup = ((QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextualTabGroup)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
    
    
    /// <summary>
    /// RibbonView
    /// </summary>
    partial class RibbonView : QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon
    {
        /// <summary>
        /// RibbonView constructor.
        /// </summary>
        public RibbonView()
        {
            // IMPORTANT: This is required for all XAML classes
            InitializeComponent();
            
            CommandBindings.Add(new System.Windows.Input.CommandBinding(System.Windows.Input.ApplicationCommands.Open, OnOpenExecute));
        }
        
        /// <summary>
        /// Called when a command handler should open an item.
        /// </summary>
        private void OnOpenExecute(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
            var reference = e.Parameter as QuaneniaSoftware.Windows.DocumentManagement.IDocumentReference;
            if (reference != null) {
                ViewModel.OpenLanguageProjectCommand.Execute(reference.Location.LocalPath);
            }
        }
        
        /// <summary>
        /// Notifies the view the debugger is active.
        /// </summary>
        public void NotifyDebuggerActive() {
            SelectedTab = (QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab)debuggerContextualTabGroup.Items[0];
        }
        
        /// <summary>
        /// Gets the view model.
        /// </summary>
        public RibbonViewModel ViewModel {
            get {
                return DataContext as RibbonViewModel;
            }
        }
    }
}

#pragma warning restore 1591
