using Microsoft.Practices.Unity;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using Prism;
using Prism.Commands;
using Prism.Events;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System;
using QuaneniaSoftware.Text.LanguageSerialization;
using System.Windows.Documents;
using System.Windows;
using System.IO;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
	/// <summary>
	/// Represents a view model for the code generation configuration tool.
	/// </summary>
	public class CodeGenerationConfigurationViewModel : DocumentItemViewModel<CodeGenerationConfigurationView>, IActiveAware
	{

		private ICommand buildProjectCommand;
		/// <summary>
		/// This one instance is never replaced. UpdateCodeFiles edits it in place, so bindings to
		/// CodeFiles keep tracking it.
		/// </summary>
		private ObservableCollection<CodeFile> codeFiles = new ObservableCollection<CodeFile>();

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeGenerationConfigurationViewModel"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/> for the instance.</param>
		public CodeGenerationConfigurationViewModel(IUnityContainer container)
			: base(container, new CodeGenerationConfigurationView()) {
			// Initialize values
			this.Title = "Code Generation";
			this.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Resources/Images/CodeGeneration16.png", UriKind.Relative));

			// Add commands
			this.SelectAllCommand = new DelegateCommand<object>(this.OnSelectAllCommandExecute);
			Commands.SelectAll.RegisterCommand(SelectAllCommand);

			// Subscribe for events
			IEventAggregator eventAggregator = this.Container.Resolve<IEventAggregator>();
			// Both handlers change the bound ObservableCollection, so they are marshalled to the
			// UI thread.
			eventAggregator.GetEvent<LanguageProjectBuildEvent>().Subscribe(this.OnLanguageProjectBuildEvent, ThreadOption.UIThread);
			eventAggregator.GetEvent<LanguageProjectLexerChangedEvent>().Subscribe(this.OnLanguageProjectLexerChangedEvent, ThreadOption.UIThread);

			// Refresh code files
			this.RefreshCodeFiles();
		}

		/// <summary>
		/// Executes the SelectAllCommand command
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnSelectAllCommandExecute(object parameter) {
			this.View.OnSelectAllExecute();
		}

		/// <summary>
		/// Generates the specified code files and saves them to the project's output path.
		/// </summary>
		/// <returns>The number of code files that were saved.</returns>
		internal int GenerateCodeFiles(IEnumerable<CodeFile> codeFiles) {
			// Get resources
			var appSettings = Container.Resolve<AppSettings>();

			// Counts only files that were written. A null or empty generated result is skipped
			// without creating a file.
			int generatedCount = 0;
			foreach (var item in codeFiles) {
				string generatedCode = null;

				// Handle normal generation
				if (item.GenerationAction != null)
					generatedCode = item.GenerationAction(item.GenerationParameter);

				// Handle language definition generation
				else if (item.Language == OutputLanguages.LangDef) {
					// A language definition item has no GenerationAction. Its text is the
					// serialized project.
					LanguageProjectSerializer serializer = new LanguageProjectSerializer();
					generatedCode = serializer.SaveToString(appSettings.LanguageProject, true);
				}

				// Save
				if (!string.IsNullOrEmpty(generatedCode)) {
					// File.CreateText overwrites an existing file. The name is Name plus the
					// language's file extension, in the project's absolute output path.
					using (var sw = File.CreateText(Path.Combine(appSettings.LanguageProject.OutputPathAbsolute, (item.Name + item.Language.FileExtension)))) {
						sw.Write(generatedCode);
						sw.Flush();
					}

					generatedCount++;
				}
			}

			return generatedCount;
		}

		/// <summary>
		/// Returns a <see cref="List{CodeFile}"/> of the code files that are queued for generation.
		/// </summary>
		/// <returns>A <see cref="List{CodeFile}"/>.</returns>
		private List<CodeFile> GetPendingCodeFiles() {
			// Get resources
			var appSettings = Container.Resolve<AppSettings>();
			// With no project the list is empty, which empties CodeFiles on refresh.
			var project = this.LanguageProject;

			List<CodeFile> pendingCodeFiles = new List<CodeFile>();
			if (project != null) {
				// Define language definition file
				if (project.OutputLanguageDefinition) {
					// The definition file replaces every generated class. AST node files below are
					// still added in either mode.
					pendingCodeFiles.Add(new CodeFile {
						Name = project.LanguageKey,
						Description = "A XML file that can be loaded by SyntaxEditor at run-time to configure a language.",
						Language = OutputLanguages.LangDef,
					});
				}
				else {
					// Define syntax language class
					pendingCodeFiles.Add(new CodeFile {
						Name = project.LanguageKey + "SyntaxLanguage",
						Description = "A syntax language class that can be loaded for any code document.",
						Language = appSettings.OutputLanguage,
						GenerationAction = (p) => CodeGenerator.GenerateSyntaxLanguageClass(appSettings)
					});

					// The lexer may be neither type (or null). Then only the files that don't
					// depend on the lexer kind are listed.
					var dynamicLexer = this.LanguageProject.Lexer as DynamicLexer;
					var programmaticLexer = this.LanguageProject.Lexer as ProgrammaticLexer;

					// Add dynamic lexer
					if (dynamicLexer != null) {
						pendingCodeFiles.Add(new CodeFile {
							Name = project.LanguageKey + "Lexer",
							Description = "A class that can tokenize text for the language based on patterns.",
							Language = appSettings.OutputLanguage,
							GenerationAction = (p) => CodeGenerator.GenerateDynamicLexerClass(appSettings)
						});
					}

					// Define classification type provider
					if (project.ClassificationTypes.Count > 0) {
						pendingCodeFiles.Add(new CodeFile {
							Name = "I" + project.LanguageKey + "ClassificationTypeProvider",
							Description = "The interface for a class that provides IClassificationType instances for the language.",
							Language = appSettings.OutputLanguage,
							GenerationAction = (p) => CodeGenerator.GenerateClassificationTypeProviderInterface(appSettings)
						});
						pendingCodeFiles.Add(new CodeFile {
							Name = project.LanguageKey + "ClassificationTypeProvider",
							Description = "A class that provides IClassificationType instances for the language.",
							Language = appSettings.OutputLanguage,
							GenerationAction = (p) => CodeGenerator.GenerateClassificationTypeProviderClass(appSettings)
						});
					}

					// Define lexical state ID class
					if ((dynamicLexer != null) || (programmaticLexer != null)) {
						// Inside the outer test, programmaticLexer is non-null whenever
						// dynamicLexer is null. A dynamic lexer always gets the ID classes; a
						// programmatic one only when it declares states or tokens.
						if ((dynamicLexer != null) || (programmaticLexer.LexicalStates.Count > 0)) {
							pendingCodeFiles.Add(new CodeFile {
								Name = project.LanguageKey + "LexicalStateId",
								Description = "A class that provides lexical state IDs for the language.",
								Language = appSettings.OutputLanguage,
								GenerationAction = (p) => CodeGenerator.GenerateLexicalStateIdClass(appSettings)
							});
						}

						// Define token ID class
						if ((dynamicLexer != null) || (programmaticLexer.TokenDeclarations.Count > 0)) {
							pendingCodeFiles.Add(new CodeFile {
								Name = project.LanguageKey + "TokenId",
								Description = "A class that provides token IDs for the language.",
								Language = appSettings.OutputLanguage,
								GenerationAction = (p) => CodeGenerator.GenerateTokenIdClass(appSettings)
							});
						}
					}

					// Define token tagger related classes
					if (this.LanguageProject.Lexer != null) {
						// The tagger classes need a lexer of any type.
						pendingCodeFiles.Add(new CodeFile {
							Name = project.LanguageKey + "TokenTagger",
							Description = "A class that can tag tokens for a document that uses the language.",
							Language = appSettings.OutputLanguage,
							GenerationAction = (p) => CodeGenerator.GenerateTokenTaggerClass(appSettings)
						});
						pendingCodeFiles.Add(new CodeFile {
							Name = project.LanguageKey + "TokenTaggerProvider",
							Description = "A class that can provide token taggers for documents that use the language.",
							Language = appSettings.OutputLanguage,
							GenerationAction = (p) => CodeGenerator.GenerateTokenTaggerProviderClass(appSettings)
						});
					}

					// Define example text provider class
					if (!string.IsNullOrEmpty(project.ExampleText)) {
						pendingCodeFiles.Add(new CodeFile {
							Name = project.LanguageKey + "ExampleTextProvider",
							Description = "A class that provides example text for the language.",
							Language = appSettings.OutputLanguage,
							GenerationAction = (p) => CodeGenerator.GenerateExampleTextProviderClass(appSettings)
						});
					}
				}

				// AstNodes may be null.
				if (project.AstNodes != null && project.AstNodes.Count > 0) {
					// Define AST node ID class
					pendingCodeFiles.Add(new CodeFile {
						Name = project.LanguageKey + "AstNodeId",
						Description = "A class that provides AST node IDs for the language's AST nodes.",
						Language = appSettings.OutputLanguage,
						GenerationAction = (p) => CodeGenerator.GenerateAstNodeIdClass(appSettings)
					});

					// Define AST node definition classes
					foreach (AstNode item in project.AstNodes) {
						// Null entries in AstNodes are skipped.
						if (item != null) {
							// The node is passed as GenerationParameter and reaches the action as
							// p, so each file generates its own node.
							pendingCodeFiles.Add(new CodeFile {
								Name = item.Key,
								Description = "An AST node " + item.Kind.ToString().ToLowerInvariant() +
									(string.IsNullOrEmpty(item.Description) ?
										string.Empty : " for " + LanguageGenerator.CamelCase(item.Description)) + ".",
								Language = appSettings.OutputLanguage,
								GenerationAction = (p) => CodeGenerator.GenerateAstNodeClass(appSettings, p),
								GenerationParameter = item,
							});
						}
					}
				}
			}

			return pendingCodeFiles;
		}

		/// <summary>
		/// Occurs when the language project build event has fired.
		/// </summary>
		/// <param name="parameter">An object that contains data related to the event.</param>
		private void OnLanguageProjectBuildEvent(object parameter) {
			RefreshCodeFiles();
		}

		/// <summary>
		/// Occurs when the language project lexer has changed.
		/// </summary>
		/// <param name="parameter">An object that contains data related to the event.</param>
		private void OnLanguageProjectLexerChangedEvent(object parameter) {
			// A lexer change with no project is ignored. The build event refreshes regardless.
			if (this.LanguageProject != null)
				RefreshCodeFiles();
		}

		/// <summary>
		/// Previews the code contained in the code files.
		/// </summary>
		internal void PreviewCodeFiles(IEnumerable<CodeFile> codeFiles) {
			// Get resources
			var appSettings = Container.Resolve<AppSettings>();

			// Only the first preview actually created receives true. Items that produce a null
			// source don't use it up.
			bool isFirst = true;
			foreach (var item in codeFiles) {
				// Handle normal generation
				if (item.GenerationAction != null) {
					string source = item.GenerationAction(item.GenerationParameter);
					if (source != null) {
						CodeGenerator.CreateCodePreview(this.Container, item, source, isFirst);
						isFirst = false;
					}
				}

				// Handle language definition generation
				else if (item.Language == OutputLanguages.LangDef) {
					LanguageProjectSerializer serializer = new LanguageProjectSerializer();
					string source = serializer.SaveToString(appSettings.LanguageProject, true);
					CodeGenerator.CreateCodePreview(this.Container, item, source, isFirst);
					isFirst = false;
				}
			}
		}

		/// <summary>
		/// Refreshes the code files.
		/// </summary>
		internal void RefreshCodeFiles() {
			this.UpdateCodeFiles(this.codeFiles);
		}

		/// <summary>
		/// Updates the specified collection of code files.
		/// </summary>
		private bool UpdateCodeFiles(ObservableCollection<CodeFile> existingCodeFiles) {
			bool removedItem = false;

			// The list order here is the target order. Existing items are adjusted in place rather
			// than replaced, so unchanged entries keep their place.
			List<CodeFile> pendingCodeFiles = GetPendingCodeFiles();

			// Update existing files - note that consumers of this event should still handle CollectionChanged event itself as this approach
			//	won't capture all changes! e.g. a modification of comments for a codefile item change will not trigger this to update properly.
			for (int i = 0; i < pendingCodeFiles.Count && i < existingCodeFiles.Count; i++) {
				// Relies on CodeFile.Equals.
				if (!pendingCodeFiles[i].Equals(existingCodeFiles[i])) {
					// See if it already exists further down
					int index = existingCodeFiles.IndexOf(pendingCodeFiles[i]);
					// If the wanted item appears later, the items in between are removed.
					// Otherwise it is inserted. Example: [A,B,C] to [A,C] removes B; [A,C] to
					// [A,B,C] inserts B at 1. The loop bound reads the live count after each edit.
					if (index > i) {
						while (index-- > i) // simple algo to reduce work with MakeSameAs on view-model wrappers.
							existingCodeFiles.RemoveAt(i);
					}
					else
						existingCodeFiles.Insert(i, pendingCodeFiles[i]);
				}
			}

			// Trailing additions or removals make the counts equal.
			if (pendingCodeFiles.Count > existingCodeFiles.Count) {
				// Add new files
				for (int i = existingCodeFiles.Count; i < pendingCodeFiles.Count; ++i) {
					existingCodeFiles.Add(pendingCodeFiles[i]);
				}
			}
			else if (pendingCodeFiles.Count < existingCodeFiles.Count) {
				// Remove the rest
				while (pendingCodeFiles.Count < existingCodeFiles.Count) {
					existingCodeFiles.RemoveAt(existingCodeFiles.Count - 1);
				}
			}

			return removedItem;
		}

		/// <summary>
		/// Activates the view model to present the specified error.
		/// </summary>
		/// <param name="error">The <see cref="ValidationError"/> to present.</param>
		public void ActivateForError(ValidationError error) {
			if (!this.IsOpen)
				this.IsOpen = true;
			this.IsSelected = true;
			this.View.ActivateForError(error);
		}

		/// <summary>
		/// Gets a command that builds the project.
		/// </summary>
		public ICommand BuildProjectCommand {
			get {
				// Resolved lazily and cached once non-null. A null result is retried on the next
				// get.
				if (buildProjectCommand == null)
					buildProjectCommand = Container.Resolve<RibbonViewModel>()?.BuildProjectCommand;
				return buildProjectCommand;
			}
		}

		/// <summary>
		/// Gets an <see cref="ObservableCollection{CodeFile}"/> that contains the code files.
		/// </summary>
		public ObservableCollection<CodeFile> CodeFiles {
			get { return this.codeFiles; }
		}

		/// <summary>
		/// Called when the <see cref="ViewModelBase.IsActive"/> property has changed.
		/// </summary>
		protected override void OnIsActiveChanged() {
			base.OnIsActiveChanged();
			this.SelectAllCommand.IsActive = this.IsActive;
		}

		/// <summary>
		/// Called when the <see cref="ViewModelBase.LanguageProject"/> property has changed.
		/// </summary>
		protected override void OnLanguageProjectChanged() {
			// Refresh code files
			if (this.LanguageProject != null)
				this.RefreshCodeFiles();
		}

		/// <summary>
		/// Gets a command that selects all items.
		/// </summary>
		public DelegateCommand<object> SelectAllCommand { get; private set; }

		/// <summary>
		/// Gets a <see cref="string"/> used to link the view model to the correct view template.
		/// </summary>
		protected override string ViewName {
			get { return "CodeGenerationConfiguration"; }
		}
	}
}
