/*
 * Drives a live preview editor for the open language project. When the project changes, a build
 * event arrives or the refresh command runs, it validates the project, serializes it to text and
 * rebuilds a highlighting style registry from the project's keyed classification types. It then
 * loads a syntax language from that text into the view. It subscribes to the default and dark
 * styles of those classification types, holding the types only through weak references, so later
 * style edits reach the registry's light or dark palette without a rebuild. When the loaded lexer
 * is mergable, its token tagger provider is replaced by a nested one whose tags carry this
 * registry. Load failures become a single validation error, and the error list is activated.
 */
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Parsing.Implementation;
using QuaneniaSoftware.Text.Tagging;
using QuaneniaSoftware.Text.Tagging.Implementation;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Prism;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ILexer = QuaneniaSoftware.Text.Lexing.ILexer;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
	public class LiveTestViewModel : DocumentItemViewModel<LiveTestView>, IActiveAware {
		private ICommand buildProjectCommand;
		private ICommand refreshSyntaxLanguageCommand;

		private IHighlightingStyleRegistry registry;
		/// <summary>
		/// Classification types from the project whose style PropertyChanged events are subscribed;
		/// entries whose target has been collected are pruned at the next refresh.
		/// </summary>
		private HashSet<WeakReference<ClassificationType>> watchedFauxClassificationTypes = new HashSet<WeakReference<ClassificationType>>();

		public LiveTestViewModel(IUnityContainer container)
			: base(container, new LiveTestView()) {
				Title = "Live Test";
				ImageSource = new BitmapImage(new Uri("/Resources/Images/Beaker16.png", UriKind.Relative));

				// Prism delivers the build event on the UI thread; passing false keeps only a weak
				// reference to this subscriber.
				container.Resolve<IEventAggregator>().GetEvent<LanguageProjectBuildEvent>().Subscribe(OnLanguageProjectBuildEvent, ThreadOption.UIThread, false);
				// Builds the initial language so the editor is usable before any build event.
				RefreshSyntaxLanguage();
				View.ResetText();
		}

		/// <summary>
		/// Token tag that also exposes the registry through IHighlightingStyleRegistryProvider, so
		/// the editor styles the token with this registry's styles.
		/// </summary>
		private class CustomTokenTag : IClassificationTag, ITokenTag, IHighlightingStyleRegistryProvider {
			public CustomTokenTag(IToken token, IClassificationType classificationType, IHighlightingStyleRegistry registry) {
				this.Token = token;
				this.ClassificationType = classificationType;
				this.HighlightingStyleRegistry = registry;
			}

			public IClassificationType ClassificationType {
				get;
				set;
			}

			public IHighlightingStyleRegistry HighlightingStyleRegistry {
				get;
				set;
			}

			public IToken Token {
				get;
				set;
			}

			/// <summary>
			/// The doubled braces are literal, so a tag whose type key is "Comment" prints as
			/// "CustomTokenTag{Type=Comment}".
			/// </summary>
			public override string ToString() {
				if (ClassificationType != null) {
					return String.Format("{0}{{Type={1}}}", GetType().Name, ClassificationType.Key);
				}

				return GetType().Name;
			}
		}

		private class CustomTokenTagger : TokenTagger {
			private IHighlightingStyleRegistry registry;

			public CustomTokenTagger(ICodeDocument document, IHighlightingStyleRegistry registry)
				: base(document) {
				this.registry = registry;
			}

			/// <summary>
			/// Yields nothing for null or empty ranges, or when the document's language has no
			/// lexer; otherwise lexes each non-deleted range and yields one tag per token.
			/// </summary>
			public override IEnumerable<TagSnapshotRange<ITokenTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter) {
				if (snapshotRanges == null)
					yield break;
				if (snapshotRanges.Count == 0)
					yield break;

				ISyntaxLanguage language = Document.Language;
				ILexer lexer = null;
				if (language != null)
					lexer = language.GetService<ILexer>();
				if (lexer == null)
					yield break;

				// Starts at the first range's start, so the invalidation end computed below is
				// never before it.
				int maxInvalidateThroughOffset = snapshotRanges[0].StartOffset;
				int rescanThroughOffset;
				foreach (TextSnapshotRange snapshotRange in snapshotRanges) {
					if (!snapshotRange.IsDeleted) {
						// GetTokens reports through rescanThroughOffset how far lexing actually
						// ran, which can pass the end of the requested range.
						ITokenSet tokens = GetTokens(lexer, snapshotRange, parameter, true, out rescanThroughOffset);
						maxInvalidateThroughOffset = Math.Max(maxInvalidateThroughOffset, rescanThroughOffset);

						if (tokens != null) {
							foreach (IToken token in tokens)
								yield return new TagSnapshotRange<ITokenTag>(new TextSnapshotRange(snapshotRange.Snapshot, token.TextRange), new CustomTokenTag(token, ClassifyToken(token), this.registry));
						}
					}
				}

				// Only for the current snapshot: if lexing ran past one after the last requested
				// range, the extra span is raised as changed so the editor asks for it again; e.g.
				// ranges ending at 50 and a rescan to 80 raise TagsChanged for 51 to 80.
				if (snapshotRanges[0].Snapshot == Document.CurrentSnapshot) {
					rescanThroughOffset = snapshotRanges[snapshotRanges.Count - 1].EndOffset + 1;
					if (maxInvalidateThroughOffset > rescanThroughOffset)
						OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(snapshotRanges[0].Snapshot, new TextRange(rescanThroughOffset, maxInvalidateThroughOffset))));
				}
			}
		}

		private class CustomTaggerProvider : TaggerProviderBase<CustomTokenTagger>, ICodeDocumentTaggerProvider {
			public CustomTaggerProvider(IHighlightingStyleRegistry registry) {
				HighlightingStyleRegistry = registry;
			}

			public ITagger<T> GetTagger<T>(ICodeDocument document) where T : ITag {
				// One tagger per document, stored under the ITagger<ITokenTag> key; the "as" cast
				// yields null when T does not fit.
				return document.Properties.GetOrCreateSingleton<ITagger<T>>(typeof(ITagger<ITokenTag>), () => new CustomTokenTagger(document, HighlightingStyleRegistry) as ITagger<T>);
			}

			public IHighlightingStyleRegistry HighlightingStyleRegistry { get; private set; }
		}

		private void OnLanguageProjectBuildEvent(object parameter) {
			RefreshSyntaxLanguage();
		}

		/// <summary>
		/// Finds the watched type whose DarkStyle raised the event and copies its colors into the
		/// dark palette; the registered style is refreshed only while the dark palette is current.
		/// </summary>
		private void OnWatchedClassificationTypeDarkStylePropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (Registry != null) {
				DarkHighlightingStyle fauxDarkStyle = sender as DarkHighlightingStyle;
				if (fauxDarkStyle != null) {
					// Collected weak references map to null, and the null-conditional comparison
					// skips them.
					ClassificationType fauxClassificationType = watchedFauxClassificationTypes.Select(x => (x.TryGetTarget(out ClassificationType value) ? value : null)).FirstOrDefault(x => x?.DarkStyle == fauxDarkStyle);
					if (fauxClassificationType?.Key != null) {
						Registry.DarkColorPalette.SetBackground(fauxClassificationType.Key, fauxDarkStyle?.Background, true);
						Registry.DarkColorPalette.SetForeground(fauxClassificationType.Key, fauxDarkStyle?.Foreground, true);
						if (Registry.CurrentColorPalette == Registry.DarkColorPalette) {
							var classificationType = Registry.GetClassificationType(fauxClassificationType.Key);
							if (classificationType != null)
								Registry.ApplyColorPaletteToStyle(classificationType);
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies colors into the light palette and writes Bold, Italic and
		/// BackgroundSpansVirtualSpace straight onto the registered style whatever palette is
		/// current; colors are reapplied only while the light palette is current.
		/// </summary>
		private void OnWatchedClassificationTypeDefaultStylePropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (Registry != null) {
				QuaneniaSoftware.Text.LanguageSerialization.HighlightingStyle fauxDefaultStyle = sender as QuaneniaSoftware.Text.LanguageSerialization.HighlightingStyle;
				if (fauxDefaultStyle != null) {
					ClassificationType fauxClassificationType = watchedFauxClassificationTypes.Select(x => (x.TryGetTarget(out ClassificationType value) ? value : null)).FirstOrDefault(x => x?.DefaultStyle == fauxDefaultStyle);
					if (fauxClassificationType?.Key != null) {
						Registry.LightColorPalette.SetBackground(fauxClassificationType.Key, fauxDefaultStyle?.Background, true);
						Registry.LightColorPalette.SetForeground(fauxClassificationType.Key, fauxDefaultStyle?.Foreground, true);
						var classificationType = Registry.GetClassificationType(fauxClassificationType.Key);
						if (classificationType != null) {
							var style = Registry[classificationType];
							if (style != null) {
								style.Bold = fauxDefaultStyle.Bold;
								style.Italic = fauxDefaultStyle.Italic;
								style.BackgroundSpansVirtualSpace = fauxDefaultStyle.BackgroundSpansVirtualSpace;
							}
							if (Registry.CurrentColorPalette == Registry.LightColorPalette)
								Registry.ApplyColorPaletteToStyle(classificationType);
						}
					}
				}
			}
		}

		private void RefreshSyntaxLanguage() {
			// A closed project leaves nothing to build.
			if (LanguageProject == null)
				return;
			LanguageProject.Validate();
			// Only error-level entries whose code is set and does not start with "GEN" stop the
			// rebuild.
			if (LanguageProject.ValidationErrors.Where(ve => ve.Level == ParseErrorLevel.Error && ve.Code != null && !ve.Code.StartsWith("GEN")).Any())
				return;

			// The language loader reads a stream, so the serialized text is written into memory;
			// Flush pushes the writer's buffer into the stream and the rewind lets loading start
			// at the first byte.
			string projectAsText = new LanguageProjectSerializer().SaveToString(LanguageProject, true);
			using (var stream = new MemoryStream()) {
				var writer = new StreamWriter(stream);
				writer.Write(projectAsText);
				writer.Flush();
				stream.Position = 0;

				// Iterates a copy because entries are removed from the set during the loop, both
				// here and inside UnwatchClassificationType.
				watchedFauxClassificationTypes.ToArray().ForEach(weakReference => {
					if (weakReference.TryGetTarget(out ClassificationType fauxClassificationType))
						UnwatchClassificationType(fauxClassificationType);
					else
						watchedFauxClassificationTypes.Remove(weakReference);
				});

				// Going through the property setter moves theme management from the old registry
				// to the new one.
				Registry = new HighlightingStyleRegistry();
				foreach (ClassificationType fauxClassificationType in this.LanguageProject.ClassificationTypes) {
					if (!String.IsNullOrEmpty(fauxClassificationType.Key)) {
						// Reuses the ambient type with the same key when there is one; otherwise
						// creates a type whose description falls back to the key.
						var classificationType = AmbientHighlightingStyleRegistry.Instance.GetClassificationType(fauxClassificationType.Key)
							?? new QuaneniaSoftware.Text.Implementation.ClassificationType(fauxClassificationType.Key, fauxClassificationType.Description ?? fauxClassificationType.Key);
						var highlightingStyle = new QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation.HighlightingStyle();

						var fauxDefaultStyle = fauxClassificationType.DefaultStyle;
						if (fauxDefaultStyle != null) {
							highlightingStyle.Foreground = fauxDefaultStyle.Foreground;
							highlightingStyle.Background = fauxDefaultStyle.Background;
							highlightingStyle.Bold = fauxDefaultStyle.Bold;
							highlightingStyle.Italic = fauxDefaultStyle.Italic;
							highlightingStyle.BackgroundSpansVirtualSpace = fauxDefaultStyle.BackgroundSpansVirtualSpace;
						}

						var fauxDarkStyle = fauxClassificationType.DarkStyle;
						// The dark palette gets colors only when the dark style holds non-default
						// values.
						if (fauxDarkStyle?.HasNonDefaultValue == true) {
							Registry.DarkColorPalette.SetBackground(classificationType.Key, fauxDarkStyle.Background, true);
							Registry.DarkColorPalette.SetForeground(classificationType.Key, fauxDarkStyle.Foreground, true);
						}

						// Styles are registered before loading, since the loader is handed this
						// registry below.
						Registry.Register(classificationType, highlightingStyle);

						WatchClassificationType(fauxClassificationType);
					}
				}

				try {
					var synLanguage = new QuaneniaSoftware.Text.Implementation.SyntaxLanguageDefinitionSerializer() {
						HighlightingStyleRegistry = Registry
					}.LoadFromStream(stream);
					// Only for a mergable lexer is the stock token tagger provider swapped for one
					// producing CustomTokenTag.
					if (synLanguage.GetService<ILexer>() is IMergableLexer) {
						synLanguage.UnregisterService<TokenTaggerProvider<TokenTagger>>();
						synLanguage.RegisterService<CustomTaggerProvider>(new CustomTaggerProvider(Registry));
					}
					View.SyntaxLanguage = (synLanguage != null ? synLanguage : QuaneniaSoftware.Text.Implementation.SyntaxLanguage.PlainText);
					View.UpdateEditorPosition();
				}
				catch (Exception ex) {
					// Joins the outer message and every inner exception's message, one per line.
					StringBuilder sb = new StringBuilder("An error has occurred while loading the language:");
					while (ex != null) {
						sb.Append("\r\n" + ex.Message);
						ex = ex.InnerException;
					}

					// Clears earlier errors so the load failure appears as the single LVT001
					// entry.
					LanguageProject.ValidationErrors.Clear();
					LanguageProject.ValidationErrors.Add(new ValidationError() {
						Code = "LVT001",
						Description = sb.ToString()
					});
					// Activates the error list so the failure is visible.
					var errorListViewModel = Container.Resolve<ErrorListViewModel>();
					if (errorListViewModel != null)
						errorListViewModel.IsActive = true;
				}
			}
		}

		private void UnwatchClassificationType(ClassificationType fauxClassificationType) {
			if (fauxClassificationType == null)
				return;

			if (fauxClassificationType.DefaultStyle != null)
				fauxClassificationType.DefaultStyle.PropertyChanged -= OnWatchedClassificationTypeDefaultStylePropertyChanged;
			if (fauxClassificationType.DarkStyle != null)
				fauxClassificationType.DarkStyle.PropertyChanged -= OnWatchedClassificationTypeDarkStylePropertyChanged;

			// When the type is not in the set, FirstOrDefault yields null and Remove leaves the
			// set unchanged.
			var value = watchedFauxClassificationTypes.FirstOrDefault(x => (x.TryGetTarget(out ClassificationType target) && target == fauxClassificationType));
			watchedFauxClassificationTypes.Remove(value);
		}

		private void WatchClassificationType(ClassificationType fauxClassificationType) {
			if (fauxClassificationType == null)
				return;

			if (fauxClassificationType.DefaultStyle != null)
				fauxClassificationType.DefaultStyle.PropertyChanged += OnWatchedClassificationTypeDefaultStylePropertyChanged;
			if (fauxClassificationType.DarkStyle != null)
				fauxClassificationType.DarkStyle.PropertyChanged += OnWatchedClassificationTypeDarkStylePropertyChanged;

			// Adds a weak reference only when none already targets this type, so the set holds one
			// entry per type.
			var value = watchedFauxClassificationTypes.FirstOrDefault(x => (x.TryGetTarget(out ClassificationType target) && target == fauxClassificationType));
			if (value == null)
				watchedFauxClassificationTypes.Add(new WeakReference<ClassificationType>(fauxClassificationType));
		}

		public ICommand BuildProjectCommand {
			get {
				// Resolved lazily from the ribbon view model; a null result is not cached, so the
				// next access tries again.
				return buildProjectCommand ?? (buildProjectCommand = Container.Resolve<RibbonViewModel>()?.BuildProjectCommand);
			}
		}

		protected override void OnIsActiveChanged() {
			Container.Resolve<StatusBarViewModel>().UpdateEditorIsActive(IsActive);
			base.OnIsActiveChanged();
		}

		protected override void OnLanguageProjectChanged() {
			// The editor text is reset before the language for the new project is built.
			View.ResetText();
			RefreshSyntaxLanguage();
		}

		public ICommand RefreshSyntaxLanguageCommand {
			get {
				// Created once and cached; the command parameter is ignored.
				return refreshSyntaxLanguageCommand ?? (refreshSyntaxLanguageCommand = new DelegateCommand<object>(_ => RefreshSyntaxLanguage()));
			}
		}

		public IHighlightingStyleRegistry Registry {
			get { return registry; }
			private set {
				// Only a changed reference touches theme management and raises the change
				// notification.
				if (registry != value) {
					if (registry != null)
						SyntaxEditorThemeManager.Unmanage(registry);
					registry = value;
					if (registry != null)
						SyntaxEditorThemeManager.Manage(registry);
					OnPropertyChanged("Registry");
				}
			}
		}

		protected override string ViewName {
			get { return "LiveTest"; }
		}
	}
}
