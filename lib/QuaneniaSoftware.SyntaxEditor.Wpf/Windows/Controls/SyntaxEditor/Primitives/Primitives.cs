// Stand-in for the WPF syntax editor's parts, which this repository lacks: the types its designer (018) names; no rendering.
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives {

	/// <summary>Shows the text of a collapsed outlining region.</summary>
	public class CollapsedRegionAdornment : ContentControl { }

	/// <summary>Presents the content of an IntelliPrompt content provider.</summary>
	public class ContentProviderPresenter : ContentControl { }

	/// <summary>The base of the margins beside an editor view.</summary>
	public abstract class EditorViewMarginBase : Control { }

	/// <summary>The indicator margin of an editor view.</summary>
	public class EditorIndicatorMargin : EditorViewMarginBase { }

	/// <summary>The line number margin of an editor view.</summary>
	public class EditorLineNumberMargin : EditorViewMarginBase { }

	/// <summary>The outlining margin of an editor view.</summary>
	public class EditorOutliningMargin : EditorViewMarginBase { }

	/// <summary>The ruler margin of an editor view.</summary>
	public class EditorRulerMargin : EditorViewMarginBase { }

	/// <summary>The selection margin of an editor view.</summary>
	public class EditorSelectionMargin : EditorViewMarginBase { }

	/// <summary>The word wrap glyph margin of an editor view.</summary>
	public class EditorWordWrapGlyphMargin : EditorViewMarginBase { }

	/// <summary>The base of the search views.</summary>
	public abstract class SearchViewBase : Control { }

	/// <summary>A find and replace view for an editor.</summary>
	public class EditorSearchView : SearchViewBase { }

	/// <summary>A find and replace pane over an editor view.</summary>
	public class SearchOverlayPane : SearchViewBase { }

	/// <summary>Hosts the views of an editor.</summary>
	public class EditorViewHost : Panel { }

	/// <summary>A gripper that moves an end of a view's selection.</summary>
	public class EditorViewSelectionGripper : Control { }

	/// <summary>Splits the views of an editor.</summary>
	public class EditorViewSplitter : Control { }

	/// <summary>Lists code snippets to pick.</summary>
	public class IntelliPromptCodeSnippetSelector : ItemsControl { }

	/// <summary>The completion list popup.</summary>
	public class IntelliPromptCompletionList : Control { }

	/// <summary>The list box of the completion list.</summary>
	public class IntelliPromptCompletionListBox : ListBox { }

	/// <summary>An item of the completion list box.</summary>
	public class IntelliPromptCompletionListBoxItem : ListBoxItem { }

	/// <summary>The parameter info popup.</summary>
	public class IntelliPromptParameterInfo : Control { }

	/// <summary>The quick info popup.</summary>
	public class IntelliPromptQuickInfo : Control { }

	/// <summary>Lays out the drop-downs of a navigable symbol selector.</summary>
	public class NavigableSymbolSelectorPanel : Panel { }

	/// <summary>The base of the margins of a printed page.</summary>
	public abstract class PrinterViewMarginBase : Control { }

	/// <summary>The document title margin of a printed page.</summary>
	public class PrinterDocumentTitleMargin : PrinterViewMarginBase { }

	/// <summary>The line number margin of a printed page.</summary>
	public class PrinterLineNumberMargin : PrinterViewMarginBase { }

	/// <summary>The page number margin of a printed page.</summary>
	public class PrinterPageNumberMargin : PrinterViewMarginBase { }

	/// <summary>The word wrap glyph margin of a printed page.</summary>
	public class PrinterWordWrapGlyphMargin : PrinterViewMarginBase { }

	/// <summary>A block beside the scroll bars of a view.</summary>
	public class ScrollBarBlock : ContentControl { }

	/// <summary>The splitter at the end of a scroll bar.</summary>
	public class ScrollBarSplitter : Control { }

	/// <summary>A tray beside a scroll bar.</summary>
	public class ScrollBarTray : ContentControl { }

	/// <summary>A view of text.</summary>
	public class TextView : ContentControl { }

}
