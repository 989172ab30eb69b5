/*
 * Sets up the error list as a tool window that cannot be closed, starts auto-hidden and docks at
 * the bottom. It also sends a selected validation error to the configuration view model that owns
 * the faulty setting. Showing an error first writes its level and description to the status bar.
 * The error code then picks which view model is resolved from the container and told to activate
 * for that error.
 */
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking;
using Microsoft.Practices.Unity;
using System;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

	/// <summary>
	/// Represents the view model for the error list.
	/// </summary>
	public class ErrorListViewModel : ToolItemViewModel<Views.ErrorListView> {

		/// <summary>
		/// Initializes a new instance of the <see cref="ErrorListViewModel"/> class.
		/// </summary>
		/// <param name="container">The dependency injection container.</param>
		public ErrorListViewModel(IUnityContainer container) : base(container, new Views.ErrorListView()) {
			this.Title = "Error List";
			this.ImageSource = new BitmapImage(new Uri("/Resources/Images/ErrorList16.png", UriKind.Relative));
			this.CanClose = false;
			this.DefaultDockSide = Side.Bottom;
			this.State = DockingWindowState.AutoHide;
		}

		/// <summary>
		/// Shows an error's source.
		/// </summary>
		/// <param name="error">A <see cref="ValidationError"/>.</param>
		internal void ShowErrorSource(ValidationError error) {
			// A null error returns at once, so the status bar message is left unchanged.
			if (error == null)
				return;
			// The status bar and target view models are resolved from the container on each call,
			// not cached in fields.
			var statusBar = this.Container.Resolve<StatusBarViewModel>();
			statusBar.Message = error.Level + ": " + error.Description;

			// Codes are matched exactly by their prefix group. For example "GEN002" reaches the
			// code generation view model, while an unlisted code such as "LEX043" matches no case
			// and only updates the status bar.
			switch (error.Code) {
				case "AST001":
				case "AST002":
					var nodeConfig = this.Container.Resolve<AstNodeConfigurationViewModel>();
					nodeConfig.ActivateForError(error);
					break;
				case "CLT001":
				case "CLT002":
					var classificationConfig = this.Container.Resolve<ClassificationTypeConfigurationViewModel>();
					classificationConfig.ActivateForError(error);
					break;
				case "GEN001":
				case "GEN002":
				case "GEN003":
					var codeGenConfig = this.Container.Resolve<CodeGenerationConfigurationViewModel>();
					codeGenConfig.ActivateForError(error);
					break;
				case "GNL001":
					var generalConfig = this.Container.Resolve<LanguageGeneralViewModel>();
					generalConfig.ActivateForError(error);
					break;
				case "LEX001":
				case "LEX010":
				case "LEX020":
				case "LEX021":
				case "LEX022":
				case "LEX030":
				case "LEX031":
				case "LEX032":
				case "LEX033":
				case "LEX034":
				case "LEX035":
				case "LEX036":
				case "LEX040":
				case "LEX041":
				case "LEX042":
				case "LEX046":
				case "LEX050":
				case "LEX051":
				case "LEX052":
				case "LEX053":
				case "LEX054":
				case "LEX055":
				case "LEX056":
				case "LEX057":
				case "LEX060":
				case "LEX061":
				case "LEX070":
				case "LEX071":
				case "LEX072":
				case "LEX073":
				case "LEX074":
				case "LEX075":
				case "LEX076":
				case "LEX11":
					var lexerConfig = this.Container.Resolve<LexerConfigurationViewModel>();
					lexerConfig.ActivateForError(error);
					break;
			}

		}

		/// <summary>
		/// Gets the unique name of the view type.
		/// </summary>
		protected override string ViewName {
			// Constant, so every instance reports the same view name.
			get { return "ErrorList"; }
		}
	}
}
