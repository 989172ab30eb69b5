using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Text.LanguageGeneration.Implementation;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using Microsoft.Practices.Unity;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {

	/// <summary>
	/// Interaction logic for LiveTestView.xaml
	/// </summary>
	public partial class LiveTestView : UserControl {

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public LiveTestView() {
			InitializeComponent();
		}

		/// <summary>
		/// Handles when the editor view selection is changed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="EditorViewSelectionEventArgs"/> that contains the event data.</param>
		private void OnEditorViewSelectionChanged(object sender, QuaneniaSoftware.Windows.Controls.SyntaxEditor.EditorViewSelectionEventArgs e) {
			this.UpdateEditorPosition();
		}

		/// <summary>
		/// Updates information about the editor's position in the status bar.
		/// </summary>
		internal void UpdateEditorPosition() {
			// Inactive views return early so they never write their caret or token details into
			// the status bar.
			if (!this.ViewModel.IsActive)
				return;

			var statusBarViewModel = this.ViewModel.Container.Resolve<StatusBarViewModel>();
			statusBarViewModel.EditorLineNumber = this.editor.ActiveView.Selection.CaretPosition.DisplayLine;
			statusBarViewModel.EditorCharacterNumber = this.editor.ActiveView.Selection.CaretPosition.DisplayCharacter;
			statusBarViewModel.EditorColumnNumber = this.editor.ActiveView.Selection.CaretDisplayCharacterColumn;

			// The reader is placed at the selection end, so the token shown is the one at that
			// offset rather than at the selection start.
			var reader = this.editor.ActiveView.CurrentSnapshot.GetReader(this.editor.ActiveView.Selection.EndOffset);
			var token = reader.Token;
			// With no token, "<Document end>" is shown only when the reader is at the snapshot
			// end; otherwise the previous message stays.
			if (token != null) {
				// Mergeable tokens also carry a lexical state, which is shown first, e.g. "<state>
				// state / <token> token *", where "*" means the caret is on the token's first
				// character.
				var mergableToken = token as QuaneniaSoftware.Text.Lexing.IMergableToken;
				if (mergableToken != null)
					statusBarViewModel.Message = string.Format("{2} state / {0} token {1}", token.Key ?? "<Undefined>", this.editor.ActiveView.Selection.EndOffset == token.StartOffset ? "*" : string.Empty, mergableToken.LexicalState.Key);
				else
					statusBarViewModel.Message = string.Format("{0} token {1}", token.Key ?? "<Undefined>", this.editor.ActiveView.Selection.EndOffset == token.StartOffset ? "*" : string.Empty);
			}
			else if (reader.IsAtSnapshotEnd)
				statusBarViewModel.Message = "<Document end>";
		}

		/// <summary>
		/// Resets the document text by reloading it from the language project.
		/// </summary>
		public void ResetText() {
			var languageProject = this.ViewModel.LanguageProject;
			// With no project the text is left as is; a null ExampleText clears the editor.
			if (languageProject != null)
				this.editor.Document.SetText(languageProject.ExampleText ?? string.Empty);
		}

		/// <summary>
		/// Gets or sets the syntax language.
		/// </summary>
		public QuaneniaSoftware.Text.ISyntaxLanguage SyntaxLanguage {
			get { return (QuaneniaSoftware.Text.ISyntaxLanguage)this.editor.Document.Language; }
			set { this.editor.Document.Language = value; }
		}

		/// <summary>
		/// Gets the main view model.
		/// </summary>
		public LiveTestViewModel ViewModel {
			// Null when the DataContext is not a LiveTestViewModel.
			get { return this.DataContext as LiveTestViewModel; }
		}

	}

}
