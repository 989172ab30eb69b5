// Stand-in for the editor's IntelliPrompt model (completion, parameter info, quick info, navigation bar), which this repository lacks: only the members the language add-ons use; no popups are shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using QuaneniaSoftware.Text;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt {

	/// <summary>Content shown in a popup.</summary>
	public interface IContentProvider {
		object GetContent();
	}

	/// <summary>Content that shows one parameter of a signature as current.</summary>
	public interface IParameterizedContentProvider : IContentProvider {
		int? ParameterIndex { get; set; }
	}

	/// <summary>Gives an image.</summary>
	public interface IImageSourceProvider {
		ImageSource GetImageSource();
	}

	/// <summary>The common symbol images.</summary>
	public enum CommonImageKind {
		Constant,
		Field,
		Keyword,
		MethodPrivate,
		MethodPublic,
		Module,
		Package,
		Parameter,
		TypePrivate,
		TypePublic,
	}

	/// <summary>An open IntelliPrompt popup of a view.</summary>
	public interface IIntelliPromptSession {
		bool IsOpen { get; }
		IEditorView View { get; }
		void Close(bool cancelled);
	}

	/// <summary>The kinds of sessions, for <see cref="IntelliPromptSessionCollection"/> lookups.</summary>
	public static class IntelliPromptSessionTypes {
		public static readonly Type ParameterInfo = typeof(IParameterInfoSession);
	}

	/// <summary>The open sessions of an editor.</summary>
	public class IntelliPromptSessionCollection : Collection<IIntelliPromptSession> {
		/// <summary>The first open session of the kind, or null.</summary>
		public IIntelliPromptSession this[Type sessionType] {
			get {
				foreach (IIntelliPromptSession session in this) {
					if (sessionType.IsInstanceOfType(session))
						return session;
				}
				return null;
			}
		}
	}

	/// <summary>The IntelliPrompt of an editor.</summary>
	public class IntelliPromptManager {
		public IntelliPromptManager() {
			this.Sessions = new IntelliPromptSessionCollection();
		}

		public IntelliPromptSessionCollection Sessions { get; private set; }
	}

	/// <summary>An item of a completion list.</summary>
	public interface ICompletionItem {
		IImageSourceProvider ImageSourceProvider { get; }
		object Tag { get; }
		string Text { get; }
	}

	/// <summary>Whether a filter shows an item.</summary>
	public enum CompletionFilterResult {
		Show,
		Hide,
	}

	/// <summary>How a filter is offered.</summary>
	public enum CompletionFilterDisplayMode {
		ToggleButton,
		Tab,
		ImplicitTab,
	}

	/// <summary>How typed text matches items.</summary>
	[Flags]
	public enum CompletionMatchOptions {
		None = 0,
		UseAcronyms = 1,
		UseShorthand = 2,
	}

	/// <summary>Decides whether an item shows under a filter.</summary>
	public delegate CompletionFilterResult CompletionFilterPredicate(ICompletionSession session, ICompletionItem item);

	/// <summary>A completion list session.</summary>
	public interface ICompletionSession : IIntelliPromptSession {
		IList<ICompletionItem> Items { get; }
		void SortItems();
	}

	/// <summary>A signature of a parameter info session.</summary>
	public interface ISignatureItem {
		IContentProvider ContentProvider { get; }
		object Tag { get; }
	}

	/// <summary>A parameter info session.</summary>
	public interface IParameterInfoSession : IIntelliPromptSession {
		IList<ISignatureItem> Items { get; }
		TextSnapshotRange SnapshotRange { get; }
		void Refresh();
	}

	/// <summary>A quick info session.</summary>
	public interface IQuickInfoSession : IIntelliPromptSession {
		object Content { get; }
		object Context { get; }
	}

	/// <summary>Opens completion lists.</summary>
	public interface ICompletionProvider {
		bool RequestSession(IEditorView view, bool canCommitWithoutPopup);
	}

	/// <summary>Opens parameter info.</summary>
	public interface IParameterInfoProvider {
		bool RequestSession(IEditorView view);
	}

	/// <summary>Opens quick info for an offset.</summary>
	public interface IQuickInfoProvider {
		object GetContext(IEditorView view, int offset);
	}

	/// <summary>A symbol of the navigation bar.</summary>
	public interface INavigableSymbol {
		IContentProvider ContentProvider { get; }
		int HierarchyLevel { get; }
		TextSnapshotRange SnapshotRange { get; }
	}

	/// <summary>The symbols of a navigation request.</summary>
	public interface INavigableSymbolSet : IEnumerable<INavigableSymbol> {
	}

	/// <summary>What asks for navigable symbols.</summary>
	public interface INavigableRequestContext {
	}

	/// <summary>The request contexts.</summary>
	public static class NavigableRequestContexts {
		private class Context : INavigableRequestContext {}

		public static readonly INavigableRequestContext NavigableSymbolSelector = new Context();
	}

	/// <summary>Gives the navigable symbols of a document.</summary>
	public interface INavigableSymbolProvider {
		INavigableSymbolSet GetSymbols(INavigableRequestContext context, TextSnapshotOffset snapshotOffset, INavigableSymbol parentSymbol);
	}
}
