/*
 * Sets up the error list as a tool window that cannot be closed, docks at the bottom and starts
 * auto-hidden. It also sends a chosen validation error to the page that can show it.
 * ShowErrorSource puts the error on the status bar, then picks a page view model by the error's
 * code, resolves it from the Unity container and calls its ActivateForError.
 */
using System;
using System.Windows.Media.Imaging;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using QuaneniaSoftware.Windows.Controls.Docking;
using Microsoft.Practices.Unity;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
    public class ErrorListViewModel : ToolItemViewModel<ErrorListView>
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public ErrorListViewModel(IUnityContainer container)
            : base(container, new ErrorListView())
        {
            // Configure window
            Title = @"Error List";
            ImageSource = new BitmapImage(new Uri(@"/Resources/Images/ErrorList16.png", UriKind.Relative));
            CanClose = false;
            DefaultDockSide = QuaneniaSoftware.Windows.Controls.Side.Bottom;
            State = DockingWindowState.AutoHide;
        }


        /// <summary>
        /// A null error returns at once, so neither the status bar nor any page changes.
        /// </summary>
        internal void ShowErrorSource(ValidationError error)
        {
            if (error == null)
                return;

            // Update status bar
            StatusBarViewModel statusBarViewModel = Container.Resolve<StatusBarViewModel>();
            ParseErrorLevel level = error.Level;
            // The status text is the level's name, a colon and the description; for example, level
            // L with description D gives "L: D".
            statusBarViewModel.Message = level.ToString() + @": " + error.Description;

            // Get section to configure
            switch (error.Code)
            {
                // Lexer
                case @"LEX001":
                case @"LEX010":
                case @"LEX11":
                case @"LEX020":
                case @"LEX021":
                case @"LEX022":
                case @"LEX030":
                case @"LEX031":
                case @"LEX032":
                case @"LEX033":
                case @"LEX034":
                case @"LEX035":
                case @"LEX036":
                case @"LEX040":
                case @"LEX041":
                case @"LEX042":
                case @"LEX046":
                case @"LEX050":
                case @"LEX051":
                case @"LEX052":
                case @"LEX053":
                case @"LEX054":
                case @"LEX055":
                case @"LEX056":
                case @"LEX057":
                case @"LEX070":
                case @"LEX071":
                case @"LEX072":
                case @"LEX073":
                case @"LEX074":
                case @"LEX075":
                case @"LEX076":
                    // On this page, ActivateForError opens the window if it is closed and selects
                    // it, then its view locates the error.
                    Container.Resolve<LexerConfigurationViewModel>().ActivateForError(error);
                    break;

                // Language
                case @"GNL001":
                    // The general page takes the same steps: open if needed, select, then pass the
                    // error to the view.
                    Container.Resolve<LanguageGeneralViewModel>().ActivateForError(error);
                    break;

                // Classification Types
                case @"CLT001":
                case @"CLT002":
                    // The remaining groups each go to their own page. There is no default branch,
                    // so any other code only updates the status bar.
                    Container.Resolve<ClassificationTypeConfigurationViewModel>().ActivateForError(error);
                    break;

                // AST Nodes
                case @"AST001":
                case @"AST002":
                    Container.Resolve<AstNodeConfigurationViewModel>().ActivateForError(error);
                    break;

                // Code Generation
                case @"GEN001":
                case @"GEN002":
                case @"GEN003":
                    Container.Resolve<CodeGenerationConfigurationViewModel>().ActivateForError(error);
                    break;
            }
        }

        /// <summary>
        /// Gets the view name.
        /// </summary>
        protected override string ViewName
        {
            // This fixed name is what the base class gets as this view's name.
            get { return @"ErrorList"; }
        }
    }
}
