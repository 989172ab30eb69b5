// Stand-in for the editor's IntelliPrompt implementation classes, which this repository lacks: sessions keep their items and state, no popups are shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.RegularExpressions;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation {

	/// <summary>Content given as an HTML snippet; without a renderer the content is the snippet itself.</summary>
	public class HtmlContentProvider : IContentProvider {
		public HtmlContentProvider(string htmlSnippet) {
			this.HtmlSnippet = htmlSnippet;
		}

		public Color? BackgroundColorHint { get; set; }
		public string HtmlSnippet { get; private set; }

		public object GetContent() {
			return this.HtmlSnippet;
		}

		public static string Escape(string text) {
			return WebUtility.HtmlEncode(text);
		}

		public static Color GetCommentForegroundColor(IHighlightingStyleRegistry registry) { return GetForegroundColor(registry, "Comment", Color.FromRgb(0x00, 0x80, 0x00)); }
		public static Color GetKeywordForegroundColor(IHighlightingStyleRegistry registry) { return GetForegroundColor(registry, "Keyword", Color.FromRgb(0x00, 0x00, 0xFF)); }
		public static Color GetNeutralForegroundColor(IHighlightingStyleRegistry registry) { return GetForegroundColor(registry, "PlainText", Color.FromRgb(0x80, 0x80, 0x80)); }
		public static Color GetTypeNameForegroundColor(IHighlightingStyleRegistry registry) { return GetForegroundColor(registry, "TypeName", Color.FromRgb(0x2B, 0x91, 0xAF)); }

		/// <summary>The foreground of the style registered for the key, or the default colour.</summary>
		private static Color GetForegroundColor(IHighlightingStyleRegistry registry, string key, Color defaultColor) {
			IClassificationType classificationType = registry != null ? registry.GetClassificationType(key) : null;
			IHighlightingStyle style = classificationType != null ? registry[classificationType] : null;
			return (style != null) && style.Foreground.HasValue ? style.Foreground.Value : defaultColor;
		}
	}

	/// <summary>One of the common symbol images; the images are not in this repository, so none is given.</summary>
	public class CommonImageSourceProvider : IImageSourceProvider {
		public CommonImageSourceProvider(CommonImageKind imageKind) {
			this.ImageKind = imageKind;
		}

		public CommonImageKind ImageKind { get; private set; }

		public ImageSource GetImageSource() {
			return null;
		}
	}

	/// <summary>An item of a completion list.</summary>
	public class CompletionItem : ICompletionItem {
		public CompletionItem(string text, IImageSourceProvider imageSourceProvider, IContentProvider descriptionProvider, string autoCompletePreText, string autoCompletePostText, object tag) {
			this.Text = text;
			this.ImageSourceProvider = imageSourceProvider;
			this.Tag = tag;
		}

		public IImageSourceProvider ImageSourceProvider { get; private set; }
		public object Tag { get; set; }
		public string Text { get; private set; }
	}

	/// <summary>A filter of a completion list.</summary>
	public class CompletionFilter {
		public CompletionFilter(string key, CompletionFilterPredicate filter) {
			this.Key = key;
			this.Filter = filter;
		}

		public object Content { get; set; }
		public CompletionFilterDisplayMode DisplayMode { get; set; }
		public CompletionFilterPredicate Filter { get; private set; }
		public string GroupName { get; set; }
		public string Key { get; private set; }
		public KeyGesture KeyGesture { get; set; }
		public object ToolTip { get; set; }
	}

	/// <summary>The items of a completion list.</summary>
	public class CompletionItemCollection : Collection<ICompletionItem> {
		private class Batch : IDisposable {
			public void Dispose() {}
		}

		public void AddRange(IEnumerable<ICompletionItem> items) {
			foreach (ICompletionItem item in items)
				Add(item);
		}

		/// <summary>Groups additions; the list raises no change events, so nothing is deferred.</summary>
		public IDisposable CreateBatch() {
			return new Batch();
		}
	}

	/// <summary>Base of sessions: Open adds the session to its editor's open sessions and Close removes it.</summary>
	public abstract class IntelliPromptSessionBase : IIntelliPromptSession {
		public bool IsOpen { get; private set; }
		public IEditorView View { get; private set; }

		protected void OpenCore(IEditorView view) {
			if (view == null)
				throw new ArgumentNullException("view");
			this.View = view;
			this.IsOpen = true;
			if (view.SyntaxEditor != null)
				view.SyntaxEditor.IntelliPrompt.Sessions.Add(this);
		}

		public void Close(bool cancelled) {
			if ((this.View != null) && (this.View.SyntaxEditor != null))
				this.View.SyntaxEditor.IntelliPrompt.Sessions.Remove(this);
			this.IsOpen = false;
		}
	}

	/// <summary>A completion list session.</summary>
	public class CompletionSession : IntelliPromptSessionBase, ICompletionSession {
		public CompletionSession() {
			this.Filters = new List<CompletionFilter>();
			this.Items = new CompletionItemCollection();
		}

		public bool CanCommitWithoutPopup { get; set; }
		public bool CanFilterUnmatchedItems { get; set; }
		public CharClass CommitCharacters { get; set; }
		public object Context { get; set; }
		public IList<CompletionFilter> Filters { get; private set; }
		public CompletionItemCollection Items { get; private set; }
		public CompletionMatchOptions MatchOptions { get; set; }
		public TextRange? SnapshotRange { get; private set; }

		IList<ICompletionItem> ICompletionSession.Items { get { return this.Items; } }

		public void Open(IEditorView view) {
			this.OpenCore(view);
		}

		public void Open(IEditorView view, TextRange textRange) {
			this.SnapshotRange = textRange;
			this.OpenCore(view);
		}

		/// <summary>Sorts the items by text, ignoring case.</summary>
		public void SortItems() {
			List<ICompletionItem> sorted = this.Items.OrderBy(i => i.Text, StringComparer.OrdinalIgnoreCase).ToList();
			this.Items.Clear();
			this.Items.AddRange(sorted);
		}
	}

	/// <summary>A signature of a parameter info session.</summary>
	public class SignatureItem : ISignatureItem {
		public SignatureItem(IContentProvider contentProvider, object tag) {
			this.ContentProvider = contentProvider;
			this.Tag = tag;
		}

		public IContentProvider ContentProvider { get; private set; }
		public object Tag { get; private set; }
	}

	/// <summary>A parameter info session.</summary>
	public class ParameterInfoSession : IntelliPromptSessionBase, IParameterInfoSession {
		public ParameterInfoSession() {
			this.Items = new List<ISignatureItem>();
		}

		public IList<ISignatureItem> Items { get; private set; }
		public TextSnapshotRange SnapshotRange { get; private set; }

		public void Open(IEditorView view, TextRange textRange) {
			this.SnapshotRange = new TextSnapshotRange(view != null ? view.CurrentSnapshot : null, textRange);
			this.OpenCore(view);
		}

		/// <summary>Shows the current signature again; there is no popup to redraw.</summary>
		public void Refresh() {}
	}

	/// <summary>A quick info session.</summary>
	public class QuickInfoSession : IntelliPromptSessionBase, IQuickInfoSession {
		public object Content { get; set; }
		public object Context { get; set; }
		public TextSnapshotRange SnapshotRange { get; private set; }

		public void Open(IEditorView view, TextSnapshotRange snapshotRange) {
			this.SnapshotRange = snapshotRange;
			this.OpenCore(view);
		}
	}

	/// <summary>Base of a completion provider.</summary>
	public abstract class CompletionProviderBase : ICompletionProvider {
		public abstract bool RequestSession(IEditorView view, bool canCommitWithoutPopup);
	}

	/// <summary>Base of a parameter info provider.</summary>
	public abstract class ParameterInfoProviderBase : IParameterInfoProvider {
		public abstract bool RequestSession(IEditorView view);
	}

	/// <summary>Base of a quick info provider: the editor asks for a context at an offset and then for a session for it.</summary>
	public abstract class QuickInfoProviderBase : IQuickInfoProvider {
		/// <summary>Whether sessions follow the mouse pointer rather than the caret.</summary>
		public bool CanTrackPointerInput { get; set; }

		protected abstract IEnumerable<Type> ContextTypes { get; }

		public abstract object GetContext(IEditorView view, int offset);

		protected abstract bool RequestSession(IEditorView view, object context);

		/// <summary>Opens a session for the context when it is of one of the provider's context types.</summary>
		public bool RequestSession(IEditorView view, object context, bool canTrackPointerInput) {
			if ((context == null) || !this.ContextTypes.Any(t => t.IsInstanceOfType(context)))
				return false;
			this.CanTrackPointerInput = canTrackPointerInput;
			return this.RequestSession(view, context);
		}
	}

	/// <summary>A symbol of the navigation bar.</summary>
	public class NavigableSymbol : INavigableSymbol {
		public IContentProvider ContentProvider { get; set; }
		public int HierarchyLevel { get; set; }
		public TextSnapshotRange SnapshotRange { get; set; }
	}

	/// <summary>The symbols of a navigation request.</summary>
	public class NavigableSymbolSet : ReadOnlyCollection<INavigableSymbol>, INavigableSymbolSet {
		public NavigableSymbolSet(IEnumerable<INavigableSymbol> symbols) : base((symbols ?? new INavigableSymbol[0]).ToList()) {}
	}
}
