#pragma warning disable 1591

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
    
    
    /// <summary>
    /// PropertiesView
    /// </summary>
    public partial class PropertiesView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 17 "..\..\..\Tools.LanguageDesigner\Modules\Primary\Views\PropertiesView.xaml"
        internal QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.PropertiesView window;
        
        #line default
        #line hidden
        
        
        #line 27 "..\..\..\Tools.LanguageDesigner\Modules\Primary\Views\PropertiesView.xaml"
        internal QuaneniaSoftware.Windows.Controls.Grids.PropertyGrid propGrid;
        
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
            System.Uri resourceLocater = new System.Uri("/LanguageDesigner;component/tools.languagedesigner/modules/primary/views/propertiesview" +
                    ".xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Tools.LanguageDesigner\Modules\Primary\Views\PropertiesView.xaml"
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
            this.window = ((QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.PropertiesView)(target));
            return;
            case 2:
            this.propGrid = ((QuaneniaSoftware.Windows.Controls.Grids.PropertyGrid)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Dialogs;
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
    using QuaneniaSoftware.Windows.Controls.Grids;
    using QuaneniaSoftware.Windows.Controls.Grids.PropertyData;
    using QuaneniaSoftware.Windows.Controls.Grids.PropertyEditors;
    using QuaneniaSoftware.Windows.Input;
    using Microsoft.Practices.Unity;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// PropertiesView
    /// </summary>
    partial class PropertiesView : System.Windows.Controls.UserControl
    {
        
        /// <summary>
        /// Gets the property on the currently selected object.
        /// </summary>
        public static readonly DependencyProperty SelectedObjectsProperty =
            DependencyProperty.Register("SelectedObjects", typeof(object), typeof(PropertiesView), new FrameworkPropertyMetadata(null));
        
        /// <summary>
        /// PropertiesView constructor.
        /// </summary>
        public PropertiesView() {
            // IMPORTANT: This is required for all XAML classes
            InitializeComponent();
            
            InitializeButtonCommands();
            propGrid.ValueTemplateSelector = new CustomValueTemplateSelector(propGrid);
        }

        /// <summary>
        /// Initializes command handlers for button property editors.
        /// </summary>
        private void InitializeButtonCommands() {
            foreach (PropertyEditor editor in propGrid.PropertyEditors) {
                var buttonPropertyEditor = editor as ExtendedStringPropertyEditor;
                if (buttonPropertyEditor != null) {
                    switch (editor.PropertyName) {
                        case "ChildLanguage":
                            buttonPropertyEditor.ButtonCommand = new DelegateCommand<IPropertyModel>(
                                (p) => {
                                    var obj = p.Target as Text.LanguageSerialization.LexicalStateTransition;
                                    if (obj != null) {
                                        var dlg = new FileRefWindow(obj.ChildLanguage);
                                        dlg.Owner = ViewModel.Container.Resolve<Shell>();
                                        if (dlg.ShowDialog() == true)
                                            obj.ChildLanguage = dlg.FileRef;
                                    }
                                }
                            );
                            break;
                        case "ChildLexicalScope":
                            buttonPropertyEditor.ButtonCommand = new DelegateCommand<IPropertyModel>(
                                (p) => {
                                    var obj = p.Target as Text.LanguageSerialization.LexicalStateTransition;
                                    if (obj != null) {
                                        if (System.Windows.MessageBox.Show("Would you like to create a new child lexical scope?  Child lexical scopes are only used in transitions that occur within a lexical scope, not transitions directly in a lexical state.", "Lexical State Transition", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
                                            return;
                                        
                                        obj.ChildLexicalScope = new Text.LanguageSerialization.DynamicLexicalScope();
                                        obj.ChildLexicalScope.EndLexicalPatternGroup = new Text.LanguageSerialization.DynamicLexicalPatternGroup();
                                    }
                                }
                            );
                            break;
                        case "EndLexicalPatternGroup":
                            buttonPropertyEditor.ButtonCommand = new DelegateCommand<IPropertyModel>(
                                (p) => {
                                    var obj = p.Target as Text.LanguageSerialization.DynamicLexicalScope;
                                    if (obj != null) {
                                        if ((obj.EndLexicalPatternGroup != null) && (System.Windows.MessageBox.Show("Would you like to create a new end lexical pattern group?", "Lexical Scope", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No))
                                            return;
                                        
                                        obj.EndLexicalPatternGroup = new Text.LanguageSerialization.DynamicLexicalPatternGroup();
                                    }
                                }
                            );
                            break;
                        case "Patterns":
                            buttonPropertyEditor.ButtonCommand = new DelegateCommand<IPropertyModel>(
                                (p) => {
                                    var state = TargetDataContext as Text.LanguageSerialization.DynamicLexicalState;
                                    if (state != null) {
                                        var obj = p.Target as Text.LanguageSerialization.DynamicLexicalPatternGroup;
                                        if (obj != null) {
                                            var window = new DynamicLexicalPatternWindow(state, obj);
                                            window.Owner = ViewModel.Container.Resolve<Shell>();
                                            window.ShowDialog();
                                        }
                                    }
                                }
                            );
                            break;
                        case "StartLexicalPatternGroup":
                            buttonPropertyEditor.ButtonCommand = new DelegateCommand<IPropertyModel>(
                                (p) => {
                                    var obj = p.Target as Text.LanguageSerialization.DynamicLexicalScope;
                                    if (obj != null) {
                                        if ((obj.StartLexicalPatternGroup != null) && (System.Windows.MessageBox.Show("Would you like to create a new start lexical pattern group?", "Lexical Scope", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No))
                                            return;
                                        
                                        obj.StartLexicalPatternGroup = new Text.LanguageSerialization.DynamicLexicalPatternGroup();
                                    }
                                }
                            );
                            break;
                       case "Transition":
                            buttonPropertyEditor.ButtonCommand = new DelegateCommand<IPropertyModel>(
                                (p) => {
                                    var state = p.Target as Text.LanguageSerialization.DynamicLexicalState;
                                    if (state != null) {
                                        if ((state.Transition != null) && (System.Windows.MessageBox.Show("Would you like to create a new lexical state transition?", "Lexical State Transition", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No))
                                            return;
                                        
                                        state.Transition = new Text.LanguageSerialization.LexicalStateTransition();
                                    }
                                    else {
                                        var scope = p.Target as Text.LanguageSerialization.DynamicLexicalScope;
                                        if (scope != null) {
                                            if ((scope.Transition != null) && (System.Windows.MessageBox.Show("Would you like to create a new lexical state transition?", "Lexical State Transition", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No))
                                                return;
                                            
                                            scope.Transition = new Text.LanguageSerialization.LexicalStateTransition();
                                            scope.Transition.ChildLexicalScope = new Text.LanguageSerialization.DynamicLexicalScope();
                                            scope.Transition.ChildLexicalScope.EndLexicalPatternGroup = new Text.LanguageSerialization.DynamicLexicalPatternGroup();
                                        }
                                    }
                                }
                            );
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the property on the currently selected object.
        /// </summary>
        public object SelectedObjects {
            get {
                return GetValue(SelectedObjectsProperty);
            }
            set {
                SetValue(SelectedObjectsProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the target data context.
        /// </summary>
        public object TargetDataContext { get; set; }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        public PropertiesViewModel ViewModel {
            get {
                return this.DataContext as PropertiesViewModel;
            }
        }

        /// <summary>
        /// Represents a custom value item template selector.
        /// </summary>
        private class CustomValueTemplateSelector : PropertyGridValueTemplateSelector {
		
		    private FrameworkElement parent;

            public CustomValueTemplateSelector(PropertyGrid propertyGrid) {
                this.parent = propertyGrid;
            }

            public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container) {
				if (this.parent != null) {
					var propModel = item as IPropertyModel;
	                if ((propModel.Target != null) && (!string.IsNullOrEmpty(propModel.Name))) {
                        Type type = propModel.Target.GetType();
                        if (type.IsArray) {
	                        foreach (var fi in (Array)(propModel.Target)) {
		                        if (fi != null) {
			                        type = fi.GetType();
					                break;
		                        }
	                        }
                        }
                        string resourceName = string.Format("{0}{1}TemplateKey", type.Name, propModel.Name);
                        System.Windows.DataTemplate template = this.parent.TryFindResource(resourceName) as System.Windows.DataTemplate;
		                if (template != null)
			                return template;
				   }
                }

                // Delegate to base class
                return base.SelectTemplate(item, container);
            }
        }
    }
}
#pragma warning restore 1591
