/*
 * Holds one shared TypeIdentifier for each of a set of editor control types, each built from that
 * type's full namespace-qualified name as a string. Designer metadata code can refer to those
 * controls through these fields, because naming them by string means this file needs no
 * compile-time reference to the types themselves. All fields are static readonly and are created
 * once when the class is first initialized, so every caller reads the same instances.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;


namespace QuaneniaSoftware.Products.SyntaxEditor.Design;

/// <summary>
/// Static, so it cannot be instantiated and only exposes these shared fields. A new entry should
/// follow the same pattern: a public static readonly field built from the target type's full name.
/// </summary>
public static class TypeIdentifiers
{
	/// <summary>
	/// The string must match the target type's namespace and name exactly. The compiler does not
	/// check its contents, so a misspelling still builds and only yields an identifier that names
	/// no existing type.
	/// </summary>
	public static readonly TypeIdentifier NavigableSymbolSelector = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.NavigableSymbolSelector");

	/// <summary>
	/// In every entry the field name equals the last segment of its string. Keeping that match lets
	/// a reader find the right identifier by the type's short name.
	/// </summary>
	public static readonly TypeIdentifier SyntaxEditor = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor");

	public static readonly TypeIdentifier TextStylePreview = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.TextStylePreview");

	/// <summary>
	/// The Dialogs sub-namespace is part of the full name here and in the next entry. Leaving that
	/// segment out would make the string name a different type.
	/// </summary>
	public static readonly TypeIdentifier EditorDocumentViewer = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Dialogs.EditorDocumentViewer");

	public static readonly TypeIdentifier PrintPreviewWindow = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Dialogs.PrintPreviewWindow");
	/// <summary>
	/// This is the only entry from the Implementation sub-namespace. Its neighbours in the file
	/// come from Dialogs and Primitives.
	/// </summary>
	public static readonly TypeIdentifier OverlayPaneBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Implementation.OverlayPaneBase");
	/// <summary>
	/// From here to the end, every identifier names a type in the Primitives sub-namespace, and the
	/// entries are kept in alphabetical order by name.
	/// </summary>
	public static readonly TypeIdentifier CollapsedRegionAdornment = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.CollapsedRegionAdornment");
	public static readonly TypeIdentifier ContentProviderPresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.ContentProviderPresenter");
	public static readonly TypeIdentifier EditorIndicatorMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorIndicatorMargin");
	public static readonly TypeIdentifier EditorLineNumberMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorLineNumberMargin");
	public static readonly TypeIdentifier EditorOutliningMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorOutliningMargin");
	public static readonly TypeIdentifier EditorRulerMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorRulerMargin");
	public static readonly TypeIdentifier EditorSearchView = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorSearchView");
	public static readonly TypeIdentifier EditorSelectionMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorSelectionMargin");
	public static readonly TypeIdentifier EditorView = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorView");
	public static readonly TypeIdentifier EditorViewHost = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorViewHost");
	public static readonly TypeIdentifier EditorViewMarginBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorViewMarginBase");
	public static readonly TypeIdentifier EditorViewSelectionGripper = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorViewSelectionGripper");
	public static readonly TypeIdentifier EditorViewSplitter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorViewSplitter");
	public static readonly TypeIdentifier EditorWordWrapGlyphMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorWordWrapGlyphMargin");
	public static readonly TypeIdentifier IntelliPromptCodeSnippetSelector = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptCodeSnippetSelector");
	/// <summary>
	/// These three names differ only by suffix, and each is a separate identifier. Copying a line
	/// to add an entry means changing both the field name and the last segment of the string.
	/// </summary>
	public static readonly TypeIdentifier IntelliPromptCompletionList = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptCompletionList");
	public static readonly TypeIdentifier IntelliPromptCompletionListBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptCompletionListBox");
	public static readonly TypeIdentifier IntelliPromptCompletionListBoxItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptCompletionListBoxItem");
	public static readonly TypeIdentifier IntelliPromptParameterInfo = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptParameterInfo");
	public static readonly TypeIdentifier IntelliPromptQuickInfo = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptQuickInfo");
	/// <summary>
	/// This type sits in Primitives, while NavigableSymbolSelector above is in the root namespace.
	/// The two strings therefore differ in more than the trailing word.
	/// </summary>
	public static readonly TypeIdentifier NavigableSymbolSelectorPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.NavigableSymbolSelectorPanel");
	/// <summary>
	/// The Printer entries mirror several Editor margin names but live at their own full names.
	/// They are not interchangeable with the Editor identifiers.
	/// </summary>
	public static readonly TypeIdentifier PrinterDocumentTitleMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterDocumentTitleMargin");
	public static readonly TypeIdentifier PrinterLineNumberMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterLineNumberMargin");
	public static readonly TypeIdentifier PrinterPageNumberMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterPageNumberMargin");
	public static readonly TypeIdentifier PrinterViewMarginBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterViewMarginBase");
	public static readonly TypeIdentifier PrinterWordWrapGlyphMargin = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterWordWrapGlyphMargin");
	public static readonly TypeIdentifier ScrollBarBlock = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.ScrollBarBlock");
	public static readonly TypeIdentifier ScrollBarSplitter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.ScrollBarSplitter");
	public static readonly TypeIdentifier ScrollBarTray = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.ScrollBarTray");
	public static readonly TypeIdentifier SearchOverlayPane = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.SearchOverlayPane");
	public static readonly TypeIdentifier SearchViewBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.SearchViewBase");
	/// <summary>
	/// This is the last entry. A new Primitives type belongs in its alphabetical place above, not
	/// appended here.
	/// </summary>
	public static readonly TypeIdentifier TextView = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.TextView");
}
