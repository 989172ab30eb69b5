/*
 * Hosts a live test editor for the current language project. On construction and on each project
 * build event, RefreshSyntaxLanguage validates the project and serializes it to XML. It then
 * builds a local highlighting style registry from the project's classification types and loads a
 * syntax language from that XML. When the lexer is mergable, it swaps in CustomTaggerProvider so
 * the tags carry the local registry. If loading fails, the project's validation errors are
 * replaced by one load error and the error list is activated.
 */
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Parsing.Implementation;
using QuaneniaSoftware.Text.RegularExpressions.Implementation;
using QuaneniaSoftware.Text.Tagging;
using QuaneniaSoftware.Text.Tagging.Implementation;
using QuaneniaSoftware.Text.Utility;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using LanguageDesigner.Properties;
using Microsoft.Practices.Unity;
using Prism;
using Prism.Commands;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
	/// <summary>Represents the live test <see cref="DocumentItemViewModel{T}"/>.</summary>
	public class LiveTestViewModel : DocumentItemViewModel<LiveTestView>, IActiveAware {

		/// <summary>
		/// Carries a token together with its classification and the style registry built in
		/// RefreshSyntaxLanguage, exposing that registry through
		/// IHighlightingStyleRegistryProvider.
		/// </summary>
		private class CustomTokenTag : ITokenTag, IClassificationTag, IHighlightingStyleRegistryProvider {
			public CustomTokenTag(IToken token, IClassificationType classificationType, IHighlightingStyleRegistry registry) {
				Token = token;
				ClassificationType = classificationType;
				HighlightingStyleRegistry = registry;
			}

			public IClassificationType ClassificationType { get; set; }

			public IHighlightingStyleRegistry HighlightingStyleRegistry { get; set; }

			public IToken Token { get; set; }

			/// <summary>
			/// Adds the classification key to the type name only when a classification is set.
			/// </summary>
			public override string ToString() {
				if (ClassificationType != null)
					return this.GetType().Name + "{Type=" + ClassificationType.Key + "}";
				else
					return this.GetType().Name;
			}
		}

		/// <summary>
		/// Implements a custom lexer tagger.
		/// </summary>
		private class CustomTokenTagger : TokenTagger {
			private IHighlightingStyleRegistry registry;

			public CustomTokenTagger(ICodeDocument document, IHighlightingStyleRegistry registry) : base(document) {
				this.registry = registry;
			}

			/// <summary>
			/// Yields nothing for null or empty range collections, or when the document's language
			/// provides no ILexer.
			/// </summary>
			public override IEnumerable<TagSnapshotRange<ITokenTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter) {
				if (snapshotRanges == null)
					yield break;
				if (snapshotRanges.Count == 0)
					yield break;

				var language = this.Document.Language;
				ILexer lexer = null;
				if (language != null)
					lexer = language.GetService<ILexer>();
				if (lexer == null)
					yield break;

				// Seeded with the first range's start so the Max below only moves it forward when
				// tokenizing reports an invalidation point.
				int maxInvalidateThroughOffset = snapshotRanges[0].StartOffset;
				// Deleted ranges are skipped; every other range is tokenized and each token
				// becomes a tag spanning that token's text range in the range's snapshot.
				foreach (TextSnapshotRange snapshotRange in snapshotRanges) {
					if (!snapshotRange.IsDeleted) {
						int invalidateThroughOffset;
						ITokenSet tokens = GetTokens(lexer, snapshotRange, parameter, true, out invalidateThroughOffset);
						maxInvalidateThroughOffset = Math.Max(maxInvalidateThroughOffset, invalidateThroughOffset);
						if (tokens != null) {
							foreach (IToken token in tokens)
								yield return new TagSnapshotRange<ITokenTag>(new TextSnapshotRange(snapshotRange.Snapshot, token.TextRange), new CustomTokenTag(token, this.ClassifyToken(token), registry));
						}
					}
				}

				// Only for the current snapshot: if lexing reported changes reaching past the end
				// of the last requested range, TagsChanged is raised for the untouched text so it
				// gets retagged. For example, ranges ending at 99 give lastTokenizedOffset 100,
				// and an invalidation through 150 raises 100 to 150.
				if (snapshotRanges[0].Snapshot == this.Document.CurrentSnapshot) {
					int lastTokenizedOffset = snapshotRanges[snapshotRanges.Count - 1].EndOffset + 1;
					if (maxInvalidateThroughOffset > lastTokenizedOffset) {
						TextSnapshotRange invalidateRange = new TextSnapshotRange(snapshotRanges[0].Snapshot, new TextRange(lastTokenizedOffset, maxInvalidateThroughOffset));
						this.OnTagsChanged(new TagsChangedEventArgs(invalidateRange));
					}
				}
			}
		}

		/// <summary>
		/// Implements a custom lexer tagger provider that uses <see cref="CustomTokenTagger"/> as the tagger.
		/// </summary>
		private class CustomTaggerProvider : TaggerProviderBase<CustomTokenTagger>, ICodeDocumentTaggerProvider {
			public CustomTaggerProvider(IHighlightingStyleRegistry registry) {
				HighlightingStyleRegistry = registry;
			}
			public ITagger<T> GetTagger<T>(ICodeDocument document) where T : ITag {
				// Keyed by typeof(ITagger<ITokenTag>) whatever T is, so each document keeps one
				// CustomTokenTagger reused across calls.
				return document.Properties.GetOrCreateSingleton<ITagger<T>>(typeof(ITagger<ITokenTag>), () => new CustomTokenTagger(document, HighlightingStyleRegistry) as ITagger<T>);
			}


			public IHighlightingStyleRegistry HighlightingStyleRegistry { get; private set; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LiveTestViewModel"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/> that is the container for the view model.</param>
		public LiveTestViewModel(IUnityContainer container)
			:base(container, new LiveTestView())
		{
			// Initialize members
			this.Title = "Live Test";
			this.ImageSource = new BitmapImage(new Uri("/Resources/Images/Run16.png", UriKind.Relative));
			// Delivered on the UI thread because the refresh assigns the view's syntax language.
			Container.Resolve<IEventAggregator>().GetEvent<LanguageProjectBuildEvent>().Subscribe(OnLanguageProjectBuildEvent, ThreadOption.UIThread);

			// Builds the first language now, so the editor highlights before any build event
			// arrives.
			this.RefreshSyntaxLanguage();
			this.View.ResetText();
		}

		private void OnLanguageProjectBuildEvent(object parameter) {
			RefreshSyntaxLanguage();
		}
		private void RefreshSyntaxLanguage() {
			this.LanguageProject.Validate();
			// Only Error-level errors with a non-null code not starting with "GEN" block the
			// refresh; the view then keeps its previous language.
			if (this.LanguageProject.ValidationErrors.Where(ve => ve.Level == ParseErrorLevel.Error && ve.Code != null && !ve.Code.StartsWith("GEN")).Any())
				return;

			string xml = new LanguageProjectSerializer().SaveToString(this.LanguageProject, true);

			using (MemoryStream memoryStream = new MemoryStream()) {
				StreamWriter writer = new StreamWriter(memoryStream);
				writer.Write(xml);
				// Flush pushes the XML into the memory stream, and resetting Position lets the
				// loader read it from the start.
				writer.Flush();
				memoryStream.Position = 0;

				// Create classification types with styles so the custom tagger can apply them
				HighlightingStyleRegistry localRegistry = new HighlightingStyleRegistry();
				foreach (QuaneniaSoftware.Text.LanguageSerialization.ClassificationType xmlType in this.LanguageProject.ClassificationTypes) {
					var classificationType = AmbientHighlightingStyleRegistry.Instance.GetClassificationType(xmlType.Key);
					// Types with a null or empty key are not registered; types without a
					// DefaultStyle are registered with a default HighlightingStyle.
					if (!String.IsNullOrEmpty(xmlType.Key)) {
						var highStyle = new HighlightingStyle();
						if (xmlType.DefaultStyle != null) {
							highStyle.Foreground = (xmlType.DefaultStyle.Foreground.HasValue ? new SolidColorBrush(xmlType.DefaultStyle.Foreground.Value) : null);
							// Frozen brushes are immutable, so the styles can share them without
							// change tracking.
							if (highStyle.Foreground != null)
								highStyle.Foreground.Freeze();
							highStyle.Background = (xmlType.DefaultStyle.Background.HasValue ? new SolidColorBrush(xmlType.DefaultStyle.Background.Value) : null);
							if (highStyle.Background != null)
								highStyle.Background.Freeze();
							highStyle.Bold = xmlType.DefaultStyle.Bold;
							highStyle.Italic = xmlType.DefaultStyle.Italic;
							highStyle.BackgroundSpansVirtualSpace = xmlType.DefaultStyle.BackgroundSpansVirtualSpace;
						}
						// The key is passed for both constructor arguments.
						classificationType = new QuaneniaSoftware.Text.Implementation.ClassificationType(xmlType.Key, xmlType.Key);
						localRegistry.Register(classificationType, highStyle);
					}
				}

				try {
					// Handing the loader the local registry ties the language's classifications to
					// the styles just built.
					ISyntaxLanguage syntaxLanguage = new SyntaxLanguageDefinitionSerializer { HighlightingStyleRegistry = localRegistry }.LoadFromStream(memoryStream);
					// Only mergable lexers get the default token tagger provider replaced by the
					// custom one.
					if (syntaxLanguage.GetService<ILexer>() is IMergableLexer) {
						syntaxLanguage.UnregisterService<TokenTaggerProvider<TokenTagger>>();
						syntaxLanguage.RegisterService(new CustomTaggerProvider( localRegistry ));
					}
					// A null result falls back to plain text.
					this.View.SyntaxLanguage = syntaxLanguage ?? SyntaxLanguage.PlainText;
					this.View.UpdateEditorPosition();
				} catch (Exception ex) {
					// Walks the InnerException chain, appending each message on its own line.
					StringBuilder sb = new StringBuilder("An error has occurred while loading the language:");
					while (ex != null) {
						sb.Append("\r\n" + ex.Message);
						ex = ex.InnerException;
					}
					// Clearing first leaves the load failure, coded LVT001, as the only entry in
					// the list.
					this.LanguageProject.ValidationErrors.Clear();
					this.LanguageProject.ValidationErrors.Add(new ValidationError() { Description = sb.ToString(), Code = "LVT001" });

					ErrorListViewModel errorListViewModel = Container.Resolve<ErrorListViewModel>();
					if (errorListViewModel != null)
						errorListViewModel.IsActive = true;
				}
			}
		}

		/// <summary>Raises a property change notification indicating the activation state of the document item view model has changed.</summary>
		protected override void OnIsActiveChanged() {
			// The status bar is told about the new state before the base handler runs.
			Container.Resolve<StatusBarViewModel>().UpdateEditorIsActive(this.IsActive);
			base.OnIsActiveChanged();
		}

		/// <summary>Occurs when the project has changed.</summary>
		protected override void OnLanguageProjectChanged() {
			// Only the text is reset here; the language itself is rebuilt only on construction or
			// a build event.
			this.View.ResetText();
		}

		/// <summary>Gets the name of the view.</summary>
		protected override string ViewName {
			get { return "LiveTest"; }
		}

	}

}
