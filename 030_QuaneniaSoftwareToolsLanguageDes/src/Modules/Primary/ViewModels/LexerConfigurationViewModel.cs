using System;
using System.Windows.Media.Imaging;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using Microsoft.Practices.Unity;
using Prism;
using Prism.Commands;
using Prism.Events;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
    /// <summary>
    /// Lexer settings page. Its edit commands are registered with the shared composite commands and
    /// forward both execute and can-execute to the view. Through IActiveAware, each command's
    /// IsActive follows this page's IsActive.
    /// </summary>
    public class LexerConfigurationViewModel : DocumentItemViewModel<LexerConfigurationView>, IActiveAware
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public LexerConfigurationViewModel(IUnityContainer container)
            : base(container, new LexerConfigurationView())
        {
            // Configure view
            Title = @"Lexer";
            ImageSource = new BitmapImage(new Uri(@"/Resources/Images/Lexer16.png", UriKind.Relative));

            // Create context menu commands
            AddCommand = new DelegateCommand<object>(OnAddCommandExecute, OnAddCommandCanExecute);
            ClearCommand = new DelegateCommand<object>(OnClearCommandExecute, OnClearCommandCanExecute);
            MoveDownCommand = new DelegateCommand<object>(OnMoveDownCommandExecute, OnMoveDownCommandCanExecute);
            MoveUpCommand = new DelegateCommand<object>(OnMoveUpCommandExecute, OnMoveUpCommandCanExecute);
            RemoveCommand = new DelegateCommand<object>(OnRemoveCommandExecute, OnRemoveCommandCanExecute);
            SelectAllCommand = new DelegateCommand<object>(OnSelectAllCommandExecute, OnSelectAllCommandCanExecute);

            // Wire up commands
            Commands.Add.RegisterCommand(AddCommand);
            Commands.Clear.RegisterCommand(ClearCommand);
            Commands.MoveDown.RegisterCommand(MoveDownCommand);
            Commands.MoveUp.RegisterCommand(MoveUpCommand);
            Commands.Remove.RegisterCommand(RemoveCommand);
            Commands.SelectAll.RegisterCommand(SelectAllCommand);

            // The view state is built once here. OnLanguageProjectChanged rebuilds it whenever the
            // project changes.
            View.UpdateUI();
        }

        /// <summary>
        /// Handles the evaluation of the AddCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        /// <returns><b>true</b> if the command can be executed; otherwise, <b>false</b>.</returns>
        private bool OnAddCommandCanExecute(object parameter)
        {
            return View.OnAddCanExecute();
        }

        /// <summary>
        /// Handles the execution of the AddCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        private void OnAddCommandExecute(object parameter)
        {
            View.OnAddExecute();
        }

        /// <summary>
        /// Handles the evaluation of the ClearCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        /// <returns><b>true</b> if the command can be executed; otherwise, <b>false</b>.</returns>
        private bool OnClearCommandCanExecute(object parameter)
        {
            return View.OnClearCanExecute();
        }

        /// <summary>
        /// Handles the execution of the ClearCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        private void OnClearCommandExecute(object parameter)
        {
            View.OnClearExecute();
        }

        /// <summary>
        /// Handles the evaluation of the MoveDownCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        /// <returns><b>true</b> if the command can be executed; otherwise, <b>false</b>.</returns>
        private bool OnMoveDownCommandCanExecute(object parameter)
        {
            return View.OnMoveDownCanExecute();
        }

        /// <summary>
        /// Handles the execution of the MoveDownCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        private void OnMoveDownCommandExecute(object parameter)
        {
            View.OnMoveDownExecute();
        }

        /// <summary>
        /// Handles the evaluation of the MoveUpCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        /// <returns><b>true</b> if the command can be executed; otherwise, <b>false</b>.</returns>
        private bool OnMoveUpCommandCanExecute(object parameter)
        {
            return View.OnMoveUpCanExecute();
        }

        /// <summary>
        /// Handles the execution of the MoveUpCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        private void OnMoveUpCommandExecute(object parameter)
        {
            View.OnMoveUpExecute();
        }

        /// <summary>
        /// Handles the evaluation of the RemoveCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        /// <returns><b>true</b> if the command can be executed; otherwise, <b>false</b>.</returns>
        private bool OnRemoveCommandCanExecute(object parameter)
        {
            return View.OnRemoveCanExecute();
        }

        /// <summary>
        /// Handles the execution of the RemoveCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        private void OnRemoveCommandExecute(object parameter)
        {
            View.OnRemoveExecute();
        }

        /// <summary>
        /// Handles the evaluation of the SelectAllCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        /// <returns><b>true</b> if the command can be executed; otherwise, <b>false</b>.</returns>
        private bool OnSelectAllCommandCanExecute(object parameter)
        {
            return View.OnSelectAllCanExecute();
        }

        /// <summary>
        /// Handles the execution of the SelectAllCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        private void OnSelectAllCommandExecute(object parameter)
        {
            View.OnSelectAllExecute();
        }

        /// <summary>
        /// Raises the <see cref="LanguageProjectLexerChangedEvent" /> event.
        /// </summary>
        internal void RaiseLexerChangedEvent()
        {
            // The event aggregator is resolved on each call rather than stored. It is published
            // with a null payload, so subscribers learn only that the lexer changed.
            Container.Resolve<IEventAggregator>().GetEvent<LanguageProjectLexerChangedEvent>().Publish(null);
        }

        /// <summary>
        /// Activates this module for the specified error.
        /// </summary>
        /// <param name="error">The error to active the module for.</param>
        public void ActivateForError(ValidationError error)
        {
            // Ensure opened
            if (!IsOpen)
            {
                // Show the window
                IsOpen = true;
            }

            // The window is opened if needed and then selected. After that, the view moves to the
            // part of the lexer the error names.
            IsSelected = true;

            View.ActivateForError(error);
        }

        /// <summary>
        /// Returns the AddCommand.
        /// </summary>
        public DelegateCommand<object> AddCommand { get; private set; }

        /// <summary>
        /// Returns the ClearCommand.
        /// </summary>
        public DelegateCommand<object> ClearCommand { get; private set; }

        /// <summary>
        /// Returns the MoveDownCommand.
        /// </summary>
        public DelegateCommand<object> MoveDownCommand { get; private set; }

        /// <summary>
        /// Returns the MoveUpCommand.
        /// </summary>
        public DelegateCommand<object> MoveUpCommand { get; private set; }

        /// <summary>
        /// Called when <see cref="IsActive" /> changed.
        /// </summary>
        protected override void OnIsActiveChanged()
        {
            // The base runs first, then each of the six commands mirrors IsActive. A command added
            // to this page must also be listed here, or its IsActive is never updated.
            base.OnIsActiveChanged();

            AddCommand.IsActive = IsActive;
            ClearCommand.IsActive = IsActive;
            MoveUpCommand.IsActive = IsActive;
            MoveDownCommand.IsActive = IsActive;
            RemoveCommand.IsActive = IsActive;
            SelectAllCommand.IsActive = IsActive;
        }

        /// <summary>
        /// Occurs after the language project changes.
        /// </summary>
        protected override void OnLanguageProjectChanged()
        {
            // Rebuilds the view for the new project. Command state is not touched here.
            View.UpdateUI();
        }

        /// <summary>
        /// Returns the RemoveCommand.
        /// </summary>
        public DelegateCommand<object> RemoveCommand { get; private set; }

        /// <summary>
        /// Returns the SelectAllCommand.
        /// </summary>
        public DelegateCommand<object> SelectAllCommand { get; private set; }

        /// <summary>
        /// Gets the view name.
        /// </summary>
        protected override string ViewName
        {
            get { return @"LexerConfiguration"; }
        }
    }
}
