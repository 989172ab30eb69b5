using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using LanguageDesigner.Properties;
using Microsoft.Practices.Unity;
using Prism;
using Prism.Commands;
using Prism.Events;
using System;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
	/// <summary>Represents the lexer configuration <see cref="DocumentItemViewModel{T}"/>.</summary>
	public class LexerConfigurationViewModel : DocumentItemViewModel<LexerConfigurationView>, IActiveAware {

		/// <summary>
		/// Initializes a new instance of the <see cref="LexerConfigurationViewModel"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/> that is the container for the view model.</param>
		public LexerConfigurationViewModel(IUnityContainer container)
			: base(container, new LexerConfigurationView()) {
			// Initialize members
			this.Title = "Lexer";
			// Relative pack URI; the image must be a resource in this assembly.
			this.ImageSource = new BitmapImage(new Uri("/Resources/Images/Lexer16.png", UriKind.Relative));

			// Each command forwards both execute and can-execute to the view, which owns the list
			// selection.
			this.AddCommand = new DelegateCommand<object>(this.OnAddCommandExecute, this.OnAddCommandCanExecute);
			this.ClearCommand = new DelegateCommand<object>(this.OnClearCommandExecute, this.OnClearCommandCanExecute);
			this.MoveDownCommand = new DelegateCommand<object>(this.OnMoveDownCommandExecute, this.OnMoveDownCommandCanExecute);
			this.MoveUpCommand = new DelegateCommand<object>(this.OnMoveUpCommandExecute, this.OnMoveUpCommandCanExecute);
			this.RemoveCommand = new DelegateCommand<object>(this.OnRemoveCommandExecute, this.OnRemoveCommandCanExecute);
			this.SelectAllCommand = new DelegateCommand<object>(this.OnSelectAllCommandExecute, this.OnSelectAllCommandCanExecute);

			// Registering with the shared composite commands lets toolbar buttons reach whichever
			// pane is active.
			this.Commands.Add.RegisterCommand(this.AddCommand);
			this.Commands.Clear.RegisterCommand(this.ClearCommand);
			this.Commands.MoveDown.RegisterCommand(this.MoveDownCommand);
			this.Commands.MoveUp.RegisterCommand(this.MoveUpCommand);
			this.Commands.Remove.RegisterCommand(this.RemoveCommand);
			this.Commands.SelectAll.RegisterCommand(this.SelectAllCommand);

			// Fills the view from the project before the pane is first shown.
			this.View.UpdateUI();
		}

		// AddCommand command members
		private bool OnAddCommandCanExecute(object parameter) {
			// Availability depends on the view's current selection, so the view makes the
			// decision.
			return this.View.OnAddCanExecute();
		}
		private void OnAddCommandExecute(object parameter) {
			this.View.OnAddExecute();
		}

		// ClearCommand command members
		private bool OnClearCommandCanExecute(object parameter) {
			return this.View.OnClearCanExecute();
		}
		private void OnClearCommandExecute(object parameter) {
			this.View.OnClearExecute();
		}

		// MoveDownCommand command members
		private bool OnMoveDownCommandCanExecute(object parameter) {
			return this.View.OnMoveDownCanExecute();
		}
		private void OnMoveDownCommandExecute(object parameter) {
			this.View.OnMoveDownExecute();
		}

		// MoveUpCommand command members
		private bool OnMoveUpCommandCanExecute(object parameter) {
			return this.View.OnMoveUpCanExecute();
		}
		private void OnMoveUpCommandExecute(object parameter) {
			this.View.OnMoveUpExecute();
		}

		// RemoveCommand command members
		private bool OnRemoveCommandCanExecute(object parameter) {
			return this.View.OnRemoveCanExecute();
		}
		private void OnRemoveCommandExecute(object parameter) {
			this.View.OnRemoveExecute();
		}

		// SelectAllCommand command members
		private bool OnSelectAllCommandCanExecute(object parameter) {
			return this.View.OnSelectAllCanExecute();
		}
		private void OnSelectAllCommandExecute(object parameter) {
			this.View.OnSelectAllExecute();
		}

		/// <summary>
		/// Raises the Language Project Lexer Changed event.
		/// </summary>
		internal void RaiseLexerChangedEvent() {
			// Publishes with no payload; subscribers reload from the project.
			this.Container.Resolve<IEventAggregator>().GetEvent<LanguageProjectLexerChangedEvent>().Publish(null);
		}

		/// <summary>
		/// Activates the error.
		/// </summary>
		/// <param name="error">The error to focus on when activated.</param>
		public void ActivateForError(ValidationError error) {
			// Opens the pane if it is closed, then selects it, so the view is loaded before it is
			// asked to focus the error.
			if (!IsOpen) 
				IsOpen = true;
			IsSelected = true;
			View.ActivateForError(error);
		}

		/// <summary>Gets the add command.</summary>
		public DelegateCommand<object> AddCommand { get; private set; }

		/// <summary>Gets the clear command.</summary>
		public DelegateCommand<object> ClearCommand { get; private set; }

		/// <summary>Gets the move down command.</summary>
		public DelegateCommand<object> MoveDownCommand { get; private set; }

		/// <summary>Gets the move up command.</summary>
		public DelegateCommand<object> MoveUpCommand { get; private set; }

		/// <summary>Raises a property change notification indicating the activation state of the document item view model has changed.</summary>
		protected override void OnIsActiveChanged() {
			// Each command's IsActive follows the pane so shared commands only run against the
			// active pane.
			base.OnIsActiveChanged();
			this.AddCommand.IsActive = this.IsActive;
			this.ClearCommand.IsActive = this.IsActive;
			this.MoveUpCommand.IsActive = this.IsActive;
			this.MoveDownCommand.IsActive = this.IsActive;
			this.RemoveCommand.IsActive = this.IsActive;
			this.SelectAllCommand.IsActive = this.IsActive;
		}

		/// <summary>Occurs when the project has changed.</summary>
		protected override void OnLanguageProjectChanged() {
			// Refreshes the lists when another project is loaded.
			this.View.UpdateUI();
		}

		/// <summary>Gets the remove command.</summary>
		public DelegateCommand<object> RemoveCommand { get; private set; }

		/// <summary>Gets the select all command.</summary>
		public DelegateCommand<object> SelectAllCommand { get; private set; }

		/// <summary>Gets the name of the view.</summary>
		protected override string ViewName {
			get { return "LexerConfiguration"; }
		}

	}

}
