/*
 * Supplies design-time metadata for the editor's controls by overriding the two metadata hooks of
 * AttributeTableProviderBase. The custom-type hook yields nothing. The reflected-type hook is an
 * iterator that builds one TypeMetadata per type identifier, sets whether the type is toolbox
 * browsable, and fills its Properties collection with PropertyMetadata entries that carry only a
 * property name string and a Description. The two methods share no state, and neither do the
 * entries, so each enumeration of the reflected sequence constructs every object again in source
 * order. Only four entries set IsToolboxBrowsable to true, and twelve entries carry no property
 * list at all.
 */
namespace QuaneniaSoftware.Products.SyntaxEditor.Design {

	using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;


	/// <summary>
	/// Represents a provider that creates <see cref="AttributeTable"/> instances.
	/// </summary>
	public class AttributeTableProvider : AttributeTableProviderBase {

		/// <summary>
		/// Returns an enumerable collection of <see cref="TypeMetadata"/> objects that define custom types and their attributes.
		/// </summary>
		/// <returns>An enumerable collection of <see cref="TypeMetadata"/> objects that define custom types and their attributes.</returns>
		protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata() {
			// The iterator ends at once, so enumerating this override yields an empty sequence
			// rather than null, and a caller looping over it runs zero iterations. Because the
			// method contains yield, even this body runs only when the sequence is enumerated, not
			// when the method is called. A custom type would be described by yielding a
			// TypeMetadata here in the same shape the reflected method below uses.
			yield break;
		}

		/// <summary>
		/// Returns an enumerable collection of <see cref="TypeMetadata"/> objects that define reflected types and their attributes.
		/// </summary>
		/// <returns>An enumerable collection of <see cref="TypeMetadata"/> objects that define reflected types and their attributes.</returns>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata() {
			// Because this method is an iterator, nothing below runs when it is called; each yield
			// return builds one entry only when the consumer asks for the next item. For example,
			// a caller that takes just the first element constructs this NavigableSymbolSelector
			// entry and never reaches the SyntaxEditor block. The object initializer runs after
			// the constructor: IsToolboxBrowsable is assigned, then the Properties collection
			// initializer calls Add once per PropertyMetadata, in the order written. Properties is
			// not given a new collection, so it must already be non-null after construction, or
			// the first Add throws NullReferenceException.
			yield return new TypeMetadata(TypeIdentifiers.NavigableSymbolSelector) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("AreMemberSymbolsSupported") { Description = "Gets or sets whether the member symbols drop-down is displayed." },
					new PropertyMetadata("AreRootSymbolsSupported") { Description = "Gets or sets whether the root symbols drop-down is displayed." },
					new PropertyMetadata("IsInSelectedMemberSymbol") { Description = "Gets whether the attached NavigableSymbolSelector.SyntaxEditor's caret is within the NavigableSymbolSelector.SelectedMemberSymbol." },
					new PropertyMetadata("IsInSelectedRootSymbol") { Description = "Gets whether the attached NavigableSymbolSelector.SyntaxEditor's caret is within the NavigableSymbolSelector.SelectedRootSymbol." },
					new PropertyMetadata("MemberSymbols") { Description = "Gets the collection of member INavigableSymbol objects." },
					new PropertyMetadata("RootSymbols") { Description = "Gets the collection of root INavigableSymbol objects." },
					new PropertyMetadata("SelectedMemberSymbol") { Description = "Gets or sets the currently-selected INavigableSymbol for a member symbol." },
					new PropertyMetadata("SelectedRootSymbol") { Description = "Gets or sets the currently-selected INavigableSymbol for a root symbol." },
					new PropertyMetadata("SyntaxEditor") { Description = "Gets or sets the NavigableSymbolSelector.SyntaxEditor to monitor." }
				}
			};
			// The largest entry, listing the editor control's properties with their descriptions;
			// it is one of the four entries marked toolbox browsable. Each name is a plain string,
			// so the compiler does not tie it to a real member: renaming a property on the control
			// leaves this string unchanged, and nothing in this method detects the mismatch.
			// Figures in the descriptions, such as the 1 to 10 range for
			// ScrollBarAccelerationMaximum or the percentage meaning of the zoom properties, are
			// text only and are neither validated nor enforced here. Items are added in the order
			// listed.
			yield return new TypeMetadata(TypeIdentifiers.SyntaxEditor) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("IntelliPrompt") { Description = "Gets the IIntelliPromptManager that manages IntelliPrompt user interface functionality for this editor." },
					new PropertyMetadata("MacroRecording") { Description = "Gets the IMacroRecording that manages macro recording and playback functionality." },
					new PropertyMetadata("AcceptsTab") { Description = "Gets or sets the Tab key is accepted, allowing for the insertion of tab stops and/or indenting blocks of text." },
					new PropertyMetadata("ActiveView") { Description = "Gets the currently-active IEditorView in the editor." },
					new PropertyMetadata("AllowDrag") { Description = "Gets or sets whether dragging text from the editor is allowed." },
					new PropertyMetadata("AreColumnGuidesVisible") { Description = "Gets or sets whether column guides are visible." },
					new PropertyMetadata("AreIndentationGuidesVisible") { Description = "Gets or sets whether indentation guides are visible." },
					new PropertyMetadata("AreLineModificationMarksVisible") { Description = "Gets or sets whether line modification marks are visible." },
					new PropertyMetadata("AreMultipleSelectionRangesEnabled") { Description = "Gets or sets whether multiple selection range features (and related carets) are enabled." },
					new PropertyMetadata("AreSelectionGrippersEnabled") { Description = "Gets or sets whether selection grippers (when touching a view) are enabled." },
					new PropertyMetadata("AreWordWrapGlyphsVisible") { Description = "Gets or sets whether word wrap glyphs are visible when word wrap is enabled." },
					new PropertyMetadata("CanBackspaceOverSpacesToTabStop") { Description = "Gets or sets whether a Backspace key pressed before the first non-whitespace character of a line will backspace to the previous tab stop." },
					new PropertyMetadata("CanCutCopyBlankLineWhenNoSelection") { Description = "Gets or sets whether cut/copy operations on a blank line with no selection overwrites the clipboard with the blank line." },
					new PropertyMetadata("CanCutCopyDragWithHtml") { Description = "Gets or sets whether the cutting and copying of text to the clipboard or dragging text also copies the text in HTML format, which retains syntax highlighting." },
					new PropertyMetadata("CanCutCopyDragWithRtf") { Description = "Gets or sets whether the cutting and copying of text to the clipboard or dragging text also copies the text in RTF format, which retains syntax highlighting." },
					new PropertyMetadata("CanIncrementalSearchTrimUnmatchedFindText") { Description = "Gets or sets whether incremental search can ignore typed characters appended to the find text when no match was found for the previous find text." },
					new PropertyMetadata("CanMoveCaretForSecondaryPointerButton") { Description = "Gets or sets whether to move the caret when a secondary pointer button (e.g. a right mouse button) is pressed outside of the current selection." },
					new PropertyMetadata("CanMoveCaretToNextLineAtLineEnd") { Description = "Gets or sets whether to move the caret to the next view line when pressing the right-arrow key at the end of a view line." },
					new PropertyMetadata("CanMoveCaretToPreviousLineAtLineStart") { Description = "Gets or sets whether to move the caret to the previous view line when pressing the left-arrow key at the start of a view line." },
					new PropertyMetadata("CanPointerWheelScrollUnfocusedViews") { Description = "Gets or sets whether pointer (mouse) wheels can scroll unfocused editor views." },
					new PropertyMetadata("CanScrollPastDocumentEnd") { Description = "Gets or sets whether it is possible to scroll past the end of the document." },
					new PropertyMetadata("CanSplitHorizontally") { Description = "Gets or sets whether the editor can be split horizontally to show more than one view." },
					new PropertyMetadata("CaretBlinkInterval") { Description = "Gets or sets the interval at which the caret blinks, in milliseconds." },
					new PropertyMetadata("CaretBrush") { Description = "Gets or sets the Brush to use for rendering the caret." },
					new PropertyMetadata("CaretInsertKind") { Description = "Gets or sets the kind of the caret when in insert mode." },
					new PropertyMetadata("CaretInsertWidth") { Description = "Gets or sets the width of the caret when in insert mode, if a non-block caret kind is used." },
					new PropertyMetadata("CaretOverwriteKind") { Description = "Gets or sets the kind of the caret when in overwrite mode." },
					new PropertyMetadata("CaretOverwriteWidth") { Description = "Gets or sets the width of the caret when in overwrite mode, if a non-block caret kind is used." },
					new PropertyMetadata("ColumnGuides") { Description = "Gets or sets a collection of IColumnGuide instances to be displayed in the ITextView." },
					new PropertyMetadata("Document") { Description = "Gets or sets the IEditorDocument being edited by the control." },
					new PropertyMetadata("HasHorizontalSplit") { Description = "Gets or sets whether the editor is currently split horizontally to show more than one view." },
					new PropertyMetadata("HasSearchOverlayPaneKeyBindings") { Description = "Gets or sets whether the editor has key bindings (hotkeys) that trigger the built-in search overlay pane." },
					new PropertyMetadata("HighlightingStyleRegistry") { Description = "Gets or sets the default IHighlightingStyleRegistry to use." },
					new PropertyMetadata("HorizontalScrollBarVisibility") { Description = "Gets or sets the ScrollBarVisibility that specifies the visibility of the horizontal ScrollBar." },
					new PropertyMetadata("HorizontalSplitPercentage") { Description = "Gets or sets the percentage across the height of the editor at which the horizontal split is located." },
					new PropertyMetadata("InactiveSelectedTextBackground") { Description = "Gets or sets the Brush to use when rendering the inactive selection background." },
					new PropertyMetadata("IndicatorMarginBackground") { Description = "Gets or sets the Brush to use when rendering the indicator margin background." },
					new PropertyMetadata("IsAutoCorrectEnabled") { Description = "Gets or sets whether auto-correct, such as case correction, is enabled." },
					new PropertyMetadata("IsCollapsibleRegionHighlightingEnabled") { Description = "Gets or sets whether collapsible regions highlight when the pointer is over the outlining margin." },
					new PropertyMetadata("IsCurrentLineHighlightingEnabled") { Description = "Gets or sets whether current line highlighting is enabled for the active view." },
					new PropertyMetadata("IsCurrentLineNumberHighlightingEnabled") { Description = "Gets or sets whether current line number in the line number margin is highlighted in a different style from the other line numbers." },
					new PropertyMetadata("IsDefaultContextMenuEnabled") { Description = "Gets or sets whether the default context menu is enabled." },
					new PropertyMetadata("IsDelimiterAutoCompleteEnabled") { Description = "Gets or sets whether delimiter auto-complete is enabled for the active view." },
					new PropertyMetadata("IsDelimiterHighlightingEnabled") { Description = "Gets or sets whether delimiter highlighting is enabled for the active view." },
					new PropertyMetadata("IsDocumentReadOnly") { Description = "Gets or sets whether the attached document is read-only." },
					new PropertyMetadata("IsDragDropTextReselectEnabled") { Description = "Gets or sets whether to reselect text that is dragged and dropped into the control." },
					new PropertyMetadata("IsImeEnabled") { Description = "Gets or sets whether support for IME (Input Method Editor) is enabled." },
					new PropertyMetadata("IsIndicatorMarginVisible") { Description = "Gets or sets whether the indicator margin is visible." },
					new PropertyMetadata("IsLineNumberMarginVisible") { Description = "Gets or sets whether the line number margin is visible." },
					new PropertyMetadata("IsMultiLine") { Description = "Gets or sets whether the editor allows multiple lines of text." },
					new PropertyMetadata("IsOutliningMarginVisible") { Description = "Gets or sets whether the outlining margin is visible." },
					new PropertyMetadata("IsOverwriteModeActive") { Description = "Gets or sets whether the editor is in overwrite mode, where typing overwrites the character at the caret's offset." },
					new PropertyMetadata("IsRulerMarginVisible") { Description = "Gets or sets whether the ruler margin is visible." },
					new PropertyMetadata("IsSearchResultHighlightingEnabled") { Description = "Gets or sets whether search result highlighting is enabled for the active view when performing incremental search or when using the searcn overlay pane." },
					new PropertyMetadata("IsSelectionMarginVisible") { Description = "Gets or sets whether the selection margin is visible." },
					new PropertyMetadata("IsTextDataBindingEnabled") { Description = "Gets or sets whether data binding on the SyntaxEditor.Text property is currently enabled." },
					new PropertyMetadata("IsViewLineMeasureEnabled") { Description = "Gets or sets whether the editor view lines are measured, allowing the editor to resize as text contents change." },
					new PropertyMetadata("IsVirtualSpaceAtLineEndEnabled") { Description = "Gets or sets whether virtual space at the end of lines is enabled." },
					new PropertyMetadata("IsWhitespaceVisible") { Description = "Gets or sets whether whitespace (spaces and tabs) is visible." },
					new PropertyMetadata("IsWordWrapEnabled") { Description = "Gets or sets whether word wrap mode is currently enabled." },
					new PropertyMetadata("IsWordWrapGlyphMarginVisible") { Description = "Gets whether the word wrap glyph margin is visible." },
					new PropertyMetadata("LineNumberMarginBackground") { Description = "Gets or sets the Brush to use when rendering the line number margin background." },
					new PropertyMetadata("LineNumberMarginFontFamily") { Description = "Gets or sets the FontFamily to use when rendering line number margin text." },
					new PropertyMetadata("LineNumberMarginFontSize") { Description = "Gets or sets the font size to use when rendering line number margin text." },
					new PropertyMetadata("LineNumberMarginForeground") { Description = "Gets or sets the Brush to use when rendering line number margin text." },
					new PropertyMetadata("MaxIntelliPromptZoomLevel") { Description = "Gets or sets a percentage value indicating the maximum zoom level of IntelliPrompt content when the SyntaxEditor.ZoomLevel property is changed." },
					new PropertyMetadata("MaxZoomLevel") { Description = "Gets or sets a percentage value indicating the maximum zoom level of editor view content." },
					new PropertyMetadata("MinIntelliPromptZoomLevel") { Description = "Gets or sets a percentage value indicating the minimum zoom level of IntelliPrompt content when the SyntaxEditor.ZoomLevel property is changed." },
					new PropertyMetadata("MinZoomLevel") { Description = "Gets or sets a percentage value indicating the minimum zoom level of editor view content." },
					new PropertyMetadata("OutliningMarginBackground") { Description = "Gets or sets the Brush to use when rendering the outlining margin background." },
					new PropertyMetadata("PrintSettings") { Description = "Gets or sets the IPrintSettings that provides access to all printing functionality." },
					new PropertyMetadata("RulerMarginBackground") { Description = "Gets or sets the Brush to use when rendering the ruler margin background." },
					new PropertyMetadata("RulerMarginForeground") { Description = "Gets or sets the Brush to use when rendering the ruler margin foreground." },
					new PropertyMetadata("ScrollBarAccelerationInterval") { Description = "Gets or sets the TimeSpan that indicates the amount of time it takes to increase the number of ScrollBar units scrolled per small change during ScrollBar acceleration." },
					new PropertyMetadata("ScrollBarAccelerationMaximum") { Description = "Gets or sets a value between 1 and 10 that indicates the maximum number of ScrollBar units that are scrolled during peak ScrollBar acceleration." },
					new PropertyMetadata("ScrollBarTrayBottomTemplate") { Description = "Gets or sets the DataTemplate containing controls that are displayed under the vertical ScrollBar in an IEditorView." },
					new PropertyMetadata("ScrollBarTrayLeftTemplate") { Description = "Gets or sets the DataTemplate containing controls that are displayed left of the horizontal ScrollBar in an IEditorView." },
					new PropertyMetadata("ScrollBarTrayRightTemplate") { Description = "Gets or sets the DataTemplate containing controls that are displayed right of the horizontal ScrollBar in an IEditorView." },
					new PropertyMetadata("ScrollBarTrayTopTemplate") { Description = "Gets or sets the DataTemplate containing controls that are displayed above the vertical ScrollBar in an IEditorView." },
					new PropertyMetadata("ScrollToCaretOnSelectAll") { Description = "Gets or sets whether to scroll to the caret when selecting all text in a view." },
					new PropertyMetadata("SearchOptions") { Description = "Gets or sets the IEditorSearchOptions to use when searching within the editor with the search overlay pane." },
					new PropertyMetadata("SelectedTextBackground") { Description = "Gets or sets the Brush to use when rendering the active selection background." },
					new PropertyMetadata("SelectionCollapsesOnCopy") { Description = "Gets or sets whether the selection collapses when a copy operation occurs." },
					new PropertyMetadata("SelectionCollapsesToAnchor") { Description = "Gets or sets whether the selection collapses to the anchor of the selection." },
					new PropertyMetadata("SelectionMarginBackground") { Description = "Gets or sets the Brush to use when rendering the selection margin background." },
					new PropertyMetadata("SelectionModesAllowed") { Description = "Gets or sets a SelectionModes value indicating the selection modes that are allowed within the editor." },
					new PropertyMetadata("Text") { Description = "Gets or sets the complete document text within the editor. This property is created specifically for data binding, and be sure to see the remarks for important configuration and performance information." },
					new PropertyMetadata("TextAreaFontSize") { Description = "Gets or sets the font size to use in the editor's text area only." },
					new PropertyMetadata("VerticalScrollBarVisibility") { Description = "Gets or sets the ScrollBarVisibility that specifies the visibility of the vertical ScrollBar." },
					new PropertyMetadata("VisibleWhitespaceForeground") { Description = "Gets or sets the Brush to use when rendering visible whitespace." },
					new PropertyMetadata("WordWrapGlyphMarginBackground") { Description = "Gets or sets the Brush to use when rendering the word wrap glyph margin background." },
					new PropertyMetadata("WordWrapGlyphMarginForeground") { Description = "Gets or sets the Brush to use when rendering the word wrap glyph margin foreground." },
					new PropertyMetadata("WordWrapMode") { Description = "Gets or sets a SyntaxEditor.WordWrapMode value indicating the type of word wrapping that is performed." },
					new PropertyMetadata("WrappedLineIndentAmount") { Description = "Gets or sets the number of characters to indent any wrapped lines beyond the original indent level of the primary line." },
					new PropertyMetadata("ZoomAnimationDuration") { Description = "Gets or sets the duration in milliseconds to animate the scale from one zoom level to the next." },
					new PropertyMetadata("ZoomLevelAnimated") { Description = "Gets or sets a percentage value indicating the current animated zoom level of editor view content." },
					new PropertyMetadata("ZoomLevel") { Description = "Gets or sets a percentage value indicating the zoom level of editor view content." },
					new PropertyMetadata("ZoomLevelIncrement") { Description = "Gets or sets the percentage increment by which the zoom level changes." },
					new PropertyMetadata("ZoomModesAllowed") { Description = "Gets or sets the ZoomModes that indicates the input modes by which zooming can occur." },
					new PropertyMetadata("CanScrollPastDocumentEndResolved") { Description = "Gets a resolved value for whether it is possible to scroll past the end of the document." },
					new PropertyMetadata("ViewMarginFactories") { Description = "Gets the collection that contains the IEditorViewMarginFactory objects used to generate the margins for an IEditorView." }
				}
			};
			// Toolbox-browsable entry for the style preview control. Its HighlightingStyleRegistry
			// and Text names also appear on other entries. Each PropertyMetadata belongs to the
			// TypeMetadata whose initializer creates it, so repeating a name on another entry
			// creates a separate object and causes no conflict between the two.
			yield return new TypeMetadata(TypeIdentifiers.TextStylePreview) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("HighlightingStyle") { Description = "Gets or sets the IHighlightingStyle to apply to the preview." },
					new PropertyMetadata("HighlightingStyleRegistry") { Description = "Gets or sets the optional alternate IHighlightingStyleRegistry to use." },
					new PropertyMetadata("Text") { Description = "Gets or sets the text to preview." }
				}
			};
			// From here down, the entries set IsToolboxBrowsable to false, with EditorSearchView
			// as the only later exception. This entry lists a single SyntaxEditor property. Its
			// link to the editor type is only the description text; no type reference is stored
			// with the name.
			yield return new TypeMetadata(TypeIdentifiers.EditorDocumentViewer) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("SyntaxEditor") { Description = "Gets or sets the EditorDocumentViewer.SyntaxEditor that owns the document." }
				}
			};
			// Two properties. The Document here is described as an IDocumentPaginatorSource,
			// unlike the editor's Document entry above, even though the name string is identical.
			// The two can differ because each PropertyMetadata lives in a different type's
			// collection.
			yield return new TypeMetadata(TypeIdentifiers.PrintPreviewWindow) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Document") { Description = "Gets or sets the IDocumentPaginatorSource to display in the dialog." },
					new PropertyMetadata("SyntaxEditor") { Description = "Gets or sets the PrintPreviewWindow.SyntaxEditor that owns the document." }
				}
			};
			// Base pane entry. SearchOverlayPane below repeats InstanceKind and
			// ControlKeyDownOpacity in its own list. Nothing in this method copies properties from
			// one entry to another, so a property meant to appear on both types must be written
			// out in both initializers.
			yield return new TypeMetadata(TypeIdentifiers.OverlayPaneBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("ControlKeyDownOpacity") { Description = "Gets or sets the opacity of the pane while the control key is pressed." },
					new PropertyMetadata("InstanceKind") { Description = "Gets the OverlayPaneInstanceKind that indicates how many instances of the pane are permitted across all views." },
					new PropertyMetadata("AllowTabKeyToMoveFocus") { Description = "Gets or sets if the Tab and Shift+Tab key combinations are used to move focus." }
				}
			};
			// An entry with no Properties initializer leaves that collection exactly as the
			// TypeMetadata constructor made it, and only the toolbox flag is assigned. Several
			// margin and scroll bar types that follow use the same shape.
			yield return new TypeMetadata(TypeIdentifiers.CollapsedRegionAdornment) {
				IsToolboxBrowsable = false
			};
			// A single settable ContentProvider property. The description names the
			// IContentProvider interface as its type, but only the name string and the text are
			// recorded.
			yield return new TypeMetadata(TypeIdentifiers.ContentProviderPresenter) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("ContentProvider") { Description = "Gets or sets the IContentProvider to use for obtaining content." }
				}
			};
			// Flag-only entry for the indicator margin. The settings that control this margin,
			// IndicatorMarginBackground and IsIndicatorMarginVisible, are described on the
			// SyntaxEditor entry rather than here.
			yield return new TypeMetadata(TypeIdentifiers.EditorIndicatorMargin) {
				IsToolboxBrowsable = false
			};
			// Flag-only entry for the line number margin. Its appearance settings, such as
			// LineNumberMarginBackground, LineNumberMarginFontFamily, LineNumberMarginFontSize and
			// LineNumberMarginForeground, are listed under the SyntaxEditor entry instead.
			yield return new TypeMetadata(TypeIdentifiers.EditorLineNumberMargin) {
				IsToolboxBrowsable = false
			};
			// Flag-only entry for the outlining margin. OutliningMarginBackground and
			// IsOutliningMarginVisible are listed on the SyntaxEditor entry, and this type's own
			// entry adds none.
			yield return new TypeMetadata(TypeIdentifiers.EditorOutliningMargin) {
				IsToolboxBrowsable = false
			};
			// Flag-only entry for the ruler margin. RulerMarginBackground, RulerMarginForeground
			// and IsRulerMarginVisible are described on the SyntaxEditor entry.
			yield return new TypeMetadata(TypeIdentifiers.EditorRulerMargin) {
				IsToolboxBrowsable = false
			};
			// The last entry in this method that is marked toolbox browsable; with the first three
			// entries it makes the four browsable types. TargetView is described as read-only and
			// SyntaxEditor as settable. SearchOverlayPane and SearchViewBase below also list
			// TargetView under the same string, each as its own separate object.
			yield return new TypeMetadata(TypeIdentifiers.EditorSearchView) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("TargetView") { Description = "Gets the target IEditorView in which the searching will occur." },
					new PropertyMetadata("SyntaxEditor") { Description = "Gets or sets the EditorSearchView.SyntaxEditor whose contents will be searched." }
				}
			};
			// Flag-only entry for the selection margin. SelectionMarginBackground and
			// IsSelectionMarginVisible are described on the SyntaxEditor entry.
			yield return new TypeMetadata(TypeIdentifiers.EditorSelectionMargin) {
				IsToolboxBrowsable = false
			};
			// View-level properties. By their description text, only
			// HighlightedResultSearchOptions, IsIncrementalSearchActive and SelectedText are
			// settable, and the rest read "Gets". Many names, among them
			// ClassificationTagAggregator, CollapsedRegionManager, ScrollableContentHostBounds,
			// TextAreaPadding, TextAreaSize and TextAreaViewportBounds, recur in the TextView
			// entry at the end. Nothing here shares those lists, so a change to one does not reach
			// the other and must be made in both initializers.
			yield return new TypeMetadata(TypeIdentifiers.EditorView) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("ContainsFocus") { Description = "Gets whether the view currently has or contains keyboard focus." },
					new PropertyMetadata("CurrentSnapshotLine") { Description = "Gets the current ITextSnapshotLine that the primary caret appears on within the view." },
					new PropertyMetadata("CurrentViewLine") { Description = "Gets the current ITextViewLine that the primary caret appears on within the view." },
					new PropertyMetadata("HasFocus") { Description = "Gets whether the view currently has keyboard focus." },
					new PropertyMetadata("HighlightedResultSearchOptions") { Description = "Gets or sets the ISearchOptions to use for searching when highlighting search results." },
					new PropertyMetadata("HighlightingStyleRegistry") { Description = "Gets the IHighlightingStyleRegistry used by this view." },
					new PropertyMetadata("IntelliPrompt") { Description = "Gets the IEditorViewIntelliPrompt to use for requesting IntelliPrompt within the view." },
					new PropertyMetadata("IsIncrementalSearchActive") { Description = "Gets or sets whether incremental searching is active." },
					new PropertyMetadata("IsWhitespaceVisible") { Description = "Gets whether whitespace (spaces and tabs) is visible." },
					new PropertyMetadata("OverlayPanes") { Description = "Gets the collection of IOverlayPane instances that are open in the view." },
					new PropertyMetadata("Searcher") { Description = "Gets the IEditorViewSearcher that is used to perform find/replace and other search-related operations on the view." },
					new PropertyMetadata("Selection") { Description = "Gets an IEditorViewSelection that manages the selection within the view." },
					new PropertyMetadata("UseSyntaxEditorDisplayItemProperties") { Description = "Gets whether to use SyntaxEditor display item properties." },
					new PropertyMetadata("WordWrapMode") { Description = "Gets a WordWrapMode value indicating the type of word wrapping that is performed." },
					new PropertyMetadata("SelectedText") { Description = "Gets or sets the text of the current primary selection range in the view." },
					new PropertyMetadata("CollapsedRegionManager") { Description = "Gets an ICollapsedRegionManager that provides information about collapsed regions in the view." },
					new PropertyMetadata("Margins") { Description = "Gets the collection of margins that are currently in the view." },
					new PropertyMetadata("Placement") { Description = "Gets a EditorViewPlacement indicating the location of the view." },
					new PropertyMetadata("ScrollableContentHostBounds") { Description = "Gets a Rect indicating the bounds of scrollable content host, relative to view coordinates." },
					new PropertyMetadata("TextAreaPadding") { Description = "Gets the padding thickness around the text area content." },
					new PropertyMetadata("TextAreaSize") { Description = "Gets the size of the text area in text area coordinates." },
					new PropertyMetadata("TextAreaViewportBounds") { Description = "Gets a Rect indicating the bounds of the visible portion of the text area, relative to view coordinates." },
					new PropertyMetadata("CanSplitHorizontally") { Description = "Gets whether the view can be split horizontally via a splitter." },
					new PropertyMetadata("IsActive") { Description = "Gets whether the view is the currently-active view in the editor." },
					new PropertyMetadata("SelectionScopeSnapshotRange") { Description = "Gets the TextSnapshotRange in which to search for selection-based scopes." },
					new PropertyMetadata("ClassificationTagAggregator") { Description = "Gets the IClassificationTag aggregator for the view." },
					new PropertyMetadata("IntraLineSpacerTagAggregator") { Description = "Gets the IIntraLineSpacerTag aggregator for the view." },
					new PropertyMetadata("IntraTextSpacerTagAggregator") { Description = "Gets the IIntraTextSpacerTag aggregator for the view." },
					new PropertyMetadata("SquiggleTagAggregator") { Description = "Gets the ISquiggleTag aggregator for the view." },
					new PropertyMetadata("TagTypes") { Description = "Gets the ITagType objects that are supported by the ITagger`1 objects created by this provider." },
					new PropertyMetadata("UnusedRegionTagAggregator") { Description = "Gets the IUnusedRegionTag aggregator for the view." },
					new PropertyMetadata("TextChangeActions") { Description = "Gets the IEditorViewTextChangeActions that is used to perform text change actions in the view." },
					new PropertyMetadata("PositionFinder") { Description = "Gets the ITextPositionFinder that can be used to find TextPosition objects relative to another specified TextPosition." }
				}
			};
			// Flag-only entry for the view host. Nothing about its properties is described here.
			yield return new TypeMetadata(TypeIdentifiers.EditorViewHost) {
				IsToolboxBrowsable = false
			};
			// Five properties that the PrinterViewMarginBase entry repeats name for name: Key,
			// Orderings, Placement, View and VisualElement. Only the Placement and View
			// descriptions differ, naming the editor view types where the printer entry names the
			// printer ones.
			yield return new TypeMetadata(TypeIdentifiers.EditorViewMarginBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Key") { Description = "Gets the string-based key that identifies the margin." },
					new PropertyMetadata("Orderings") { Description = "Gets the collection of Ordering objects, used to determine how this object is positioned relative to other objects." },
					new PropertyMetadata("Placement") { Description = "Gets a EditorViewMarginPlacement indicating the placement of the margin within its parent IEditorView." },
					new PropertyMetadata("View") { Description = "Gets the IEditorView that contains this margin." },
					new PropertyMetadata("VisualElement") { Description = "Gets the FrameworkElement that is used to render this margin in the user interface." }
				}
			};
			// A single read-only IsForSelectionEnd flag. The switch that turns grippers on,
			// AreSelectionGrippersEnabled, is described on the SyntaxEditor entry, not here.
			yield return new TypeMetadata(TypeIdentifiers.EditorViewSelectionGripper) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("IsForSelectionEnd") { Description = "Gets whether the gripper is for the selection end." }
				}
			};
			// A single read-only IsDragging property. The split settings CanSplitHorizontally,
			// HasHorizontalSplit and HorizontalSplitPercentage are listed under the SyntaxEditor
			// entry.
			yield return new TypeMetadata(TypeIdentifiers.EditorViewSplitter) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("IsDragging") { Description = "Gets whether the splitter is being dragged by a pointer." }
				}
			};
			// Flag-only entry for the editor's word wrap glyph margin. Its colours and visibility
			// (WordWrapGlyphMarginBackground, WordWrapGlyphMarginForeground,
			// IsWordWrapGlyphMarginVisible) are described on the SyntaxEditor entry.
			yield return new TypeMetadata(TypeIdentifiers.EditorWordWrapGlyphMargin) {
				IsToolboxBrowsable = false
			};
			// Both properties are described as read-only. The name Session recurs on the
			// completion list, parameter info and quick info entries below, each time with a
			// description naming a different session interface. The strings match but the objects
			// are separate.
			yield return new TypeMetadata(TypeIdentifiers.IntelliPromptCodeSnippetSelector) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("CurrentInputTextHorizontalOffset") { Description = "Gets the horizontal offset of the current input text." },
					new PropertyMetadata("Session") { Description = "Gets the ICodeSnippetSelectionSession for which the popup is displayed." }
				}
			};
			// Eleven properties. Session is described as read-only; the others are settable
			// styles, selectors, templates, the filter element and a horizontal popup offset. The
			// container style and template each have a matching selector listed beside it.
			yield return new TypeMetadata(TypeIdentifiers.IntelliPromptCompletionList) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Session") { Description = "Gets the ICompletionSession for which the popup is displayed." },
					new PropertyMetadata("FilterElement") { Description = "Gets or sets the UIElement to use as the filter user interface." },
					new PropertyMetadata("FilterSeparatorStyle") { Description = "Gets or sets the Style to apply to filter separator controls." },
					new PropertyMetadata("FilterTabPanelStyle") { Description = "Gets or sets the Style to apply to filter tab panel controls." },
					new PropertyMetadata("FilterToggleButtonStyle") { Description = "Gets or sets the Style to apply to filter toggle button controls." },
					new PropertyMetadata("HorizontalOffset") { Description = "Gets or sets the offset by which to translate the list's popup horizontally." },
					new PropertyMetadata("ItemListItemContainerStyle") { Description = "Gets or sets the Style to use for the item list items." },
					new PropertyMetadata("ItemListItemContainerStyleSelector") { Description = "Gets or sets the StyleSelector to use for the item list items." },
					new PropertyMetadata("ItemListItemTemplate") { Description = "Gets or sets the DataTemplate to use for the item list items." },
					new PropertyMetadata("ItemListItemTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the item list items." },
					new PropertyMetadata("NoItemsTemplate") { Description = "Gets or sets the DataTemplate to display when there are no items." }
				}
			};
			// The list box and its item type each list IsPartialSelection with the same
			// description. They are two separate PropertyMetadata objects, so editing one
			// description leaves the other unchanged.
			yield return new TypeMetadata(TypeIdentifiers.IntelliPromptCompletionListBox) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("IsPartialSelection") { Description = "Gets or sets whether the selection in the listbox is a partial selection." }
				}
			};
			// Same single property and wording as the list box entry just above, repeated because
			// nothing in this method carries metadata across entries.
			yield return new TypeMetadata(TypeIdentifiers.IntelliPromptCompletionListBoxItem) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("IsPartialSelection") { Description = "Gets or sets whether the selection in the listbox is a partial selection." }
				}
			};
			// IsSelectionPanelVisible and Session are both described as read-only. Session is
			// described with the parameter info session interface rather than the completion or
			// quick info one.
			yield return new TypeMetadata(TypeIdentifiers.IntelliPromptParameterInfo) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("IsSelectionPanelVisible") { Description = "Gets whether the selection panel is visible." },
					new PropertyMetadata("Session") { Description = "Gets the IParameterInfoSession for which the popup is displayed." }
				}
			};
			// One read-only Session property, described with the quick info session interface. It
			// follows the same per-popup pattern as the three IntelliPrompt entries above.
			yield return new TypeMetadata(TypeIdentifiers.IntelliPromptQuickInfo) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Session") { Description = "Gets the IQuickInfoSession for which the popup is displayed." }
				}
			};
			// One settable SplitSize property for the panel. The drop-down settings for the
			// selector itself are described on the first entry, NavigableSymbolSelector.
			yield return new TypeMetadata(TypeIdentifiers.NavigableSymbolSelectorPanel) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("SplitSize") { Description = "Gets or sets the size of the split between the objects." }
				}
			};
			// One read-only DocumentTitle property. It is the first of the printer margin entries,
			// which mirror several editor margin entries above.
			yield return new TypeMetadata(TypeIdentifiers.PrinterDocumentTitleMargin) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("DocumentTitle") { Description = "Gets the document title to display." }
				}
			};
			// Flag-only, like its editor counterpart EditorLineNumberMargin. No printing
			// properties are described here.
			yield return new TypeMetadata(TypeIdentifiers.PrinterLineNumberMargin) {
				IsToolboxBrowsable = false
			};
			// One read-only PageNumberText property. No other entry in this method lists this
			// name.
			yield return new TypeMetadata(TypeIdentifiers.PrinterPageNumberMargin) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("PageNumberText") { Description = "Gets the pages number text." }
				}
			};
			// Mirrors EditorViewMarginBase name for name. Placement names
			// PrinterViewMarginPlacement and View names IPrinterView, while Key, Orderings and
			// VisualElement keep the same wording as the editor entry.
			yield return new TypeMetadata(TypeIdentifiers.PrinterViewMarginBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Key") { Description = "Gets the string-based key that identifies the margin." },
					new PropertyMetadata("Orderings") { Description = "Gets the collection of Ordering objects, used to determine how this object is positioned relative to other objects." },
					new PropertyMetadata("Placement") { Description = "Gets a PrinterViewMarginPlacement indicating the placement of the margin within its parent IPrinterView." },
					new PropertyMetadata("View") { Description = "Gets the IPrinterView that contains this margin." },
					new PropertyMetadata("VisualElement") { Description = "Gets the FrameworkElement that is used to render this margin in the user interface." }
				}
			};
			// Flag-only, matching the editor word wrap glyph margin entry. Neither entry carries
			// its own properties.
			yield return new TypeMetadata(TypeIdentifiers.PrinterWordWrapGlyphMargin) {
				IsToolboxBrowsable = false
			};
			// Flag-only entry; ScrollBarBlock and ScrollBarSplitter below carry no property list.
			yield return new TypeMetadata(TypeIdentifiers.ScrollBarBlock) {
				IsToolboxBrowsable = false
			};
			// Flag-only entry, like ScrollBarBlock above. Nothing about its properties is
			// described here.
			yield return new TypeMetadata(TypeIdentifiers.ScrollBarSplitter) {
				IsToolboxBrowsable = false
			};
			// One settable Orientation property. The four ScrollBarTray templates (Bottom, Left,
			// Right, Top) are described on the SyntaxEditor entry, not on this type.
			yield return new TypeMetadata(TypeIdentifiers.ScrollBarTray) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Orientation") { Description = "Gets or sets the ScrollBarTray.Orientation of the tray." }
				}
			};
			// Six properties; by their wording, only ControlKeyDownOpacity is settable.
			// InstanceKind and ControlKeyDownOpacity repeat the OverlayPaneBase descriptions word
			// for word, and TargetView repeats the EditorSearchView wording, because each entry's
			// list stands alone.
			yield return new TypeMetadata(TypeIdentifiers.SearchOverlayPane) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("CloseCommand") { Description = "Gets the ICommand that closes the pane." },
					new PropertyMetadata("InstanceKind") { Description = "Gets the OverlayPaneInstanceKind that indicates how many instances of the pane are permitted across all views." },
					new PropertyMetadata("Key") { Description = "Gets the string-based key that identifies the object." },
					new PropertyMetadata("TargetView") { Description = "Gets the target IEditorView in which the searching will occur." },
					new PropertyMetadata("VisualElement") { Description = "Gets the UIElement that is used to visually render the pane." },
					new PropertyMetadata("ControlKeyDownOpacity") { Description = "Gets or sets the opacity of the pane while the control key is pressed." }
				}
			};
			// The search UI base lists its command properties (find and replace, next and all,
			// plus options toggle), its text box accessors, and its display and behaviour
			// settings. SearchOptions uses the same description as on the SyntaxEditor entry.
			// SearchPatternProviders is described as read-only, with SearchPatternProviderFactory
			// as the settable source of it.
			yield return new TypeMetadata(TypeIdentifiers.SearchViewBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("FindAllCommand") { Description = "Gets the ICommand that performs a find all operation." },
					new PropertyMetadata("FindNextCommand") { Description = "Gets the ICommand that performs a find next operation." },
					new PropertyMetadata("FindWhatTextBox") { Description = "Gets or sets the TextBox in the template." },
					new PropertyMetadata("ReplaceAllCommand") { Description = "Gets the ICommand that performs a replace all operation." },
					new PropertyMetadata("ReplaceNextCommand") { Description = "Gets the ICommand that performs a replace next operation." },
					new PropertyMetadata("ReplaceWithTextBox") { Description = "Gets the TextBox in the template." },
					new PropertyMetadata("TargetView") { Description = "Gets the target IEditorView in which the searching will occur." },
					new PropertyMetadata("ToggleOptionsPanelExpandedCommand") { Description = "Gets the ICommand that performs a replace next operation." },
					new PropertyMetadata("AnimationDuration") { Description = "Gets or sets the Duration of the expander animations." },
					new PropertyMetadata("ButtonStyle") { Description = "Gets or sets the Style to apply to buttons." },
					new PropertyMetadata("CanToggleReplace") { Description = "Gets or sets whether replace UI can be toggled visible by the end user." },
					new PropertyMetadata("HasNoSearchResults") { Description = "Gets or sets whether there are no search results for the current find text." },
					new PropertyMetadata("IsFindAllButtonVisible") { Description = "Gets or sets whether the find all button is visible." },
					new PropertyMetadata("IsOptionsPanelExpanded") { Description = "Gets or sets whether the options panel is currently visible." },
					new PropertyMetadata("IsReplaceVisible") { Description = "Gets or sets whether replace UI is currently visible." },
					new PropertyMetadata("SearchOptions") { Description = "Gets or sets the IEditorSearchOptions to use when searching within the editor with the search overlay pane." },
					new PropertyMetadata("SearchPatternProviders") { Description = "Gets the read-only collection of available ISearchPatternProvider objects." },
					new PropertyMetadata("SearchPatternProviderFactory") { Description = "Gets or sets the ISearchPatternProviderFactory that creates the collection of available search pattern providers." },
					new PropertyMetadata("UseRegularExpressions") { Description = "Gets or sets whether to use regular expressions for searching." }
				}
			};
			// The final entry. After it is yielded, the iterator reaches the end of the method and
			// the sequence completes, so the next MoveNext returns false. Several names shared
			// with the SyntaxEditor entry, such as ZoomLevel and WrappedLineIndentAmount, are
			// described here as read-only, while DefaultFontStyle and DefaultFontWeight are the
			// only Default properties described as settable.
			yield return new TypeMetadata(TypeIdentifiers.TextView) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("ArePartiallyVisibleViewLinesAllowed") { Description = "Gets whether partially-visible view lines are allowed, other than the first visible view line." },
					new PropertyMetadata("ClassificationTagAggregator") { Description = "Gets the IClassificationTag aggregator for the view." },
					new PropertyMetadata("CollapsedRegionManager") { Description = "Gets an ICollapsedRegionManager that provides information about collapsed regions in the view." },
					new PropertyMetadata("CurrentSnapshot") { Description = "Gets the ITextSnapshot that currently is used to populate the view." },
					new PropertyMetadata("DefaultBackgroundColor") { Description = "Gets the default background color." },
					new PropertyMetadata("DefaultCharacterWidth") { Description = "Gets the width of an average default font character in the view." },
					new PropertyMetadata("DefaultFontFamilyName") { Description = "Gets the default font family name." },
					new PropertyMetadata("DefaultFontSize") { Description = "Gets the default font size." },
					new PropertyMetadata("DefaultFontStyle") { Description = "Gets or sets the default font style." },
					new PropertyMetadata("DefaultFontWeight") { Description = "Gets or sets the default font weight." },
					new PropertyMetadata("DefaultForegroundColor") { Description = "Gets the default foreground color." },
					new PropertyMetadata("DefaultLineHeight") { Description = "Gets the default line height." },
					new PropertyMetadata("DefaultSpaceWidth") { Description = "Gets the width of a default font space character in the view." },
					new PropertyMetadata("HighlightingStyleRegistry") { Description = "Gets the IHighlightingStyleRegistry used by this view." },
					new PropertyMetadata("IntraLineSpacerTagAggregator") { Description = "Gets the IIntraLineSpacerTag aggregator for the view." },
					new PropertyMetadata("IntraTextSpacerTagAggregator") { Description = "Gets the IIntraTextSpacerTag aggregator for the view." },
					new PropertyMetadata("IsDefaultBackgroundColorLight") { Description = "Gets whether the background color of the editor is light." },
					new PropertyMetadata("IsWhitespaceVisible") { Description = "Gets whether whitespace (spaces and tabs) is visible." },
					new PropertyMetadata("Properties") { Description = "Gets the dictionary containing custom properties for this object." },
					new PropertyMetadata("RenderableTextRange") { Description = "Gets the text range that can be rendered." },
					new PropertyMetadata("ScrollableContentHostBounds") { Description = "Gets a Rect indicating the bounds of scrollable content host, relative to view coordinates." },
					new PropertyMetadata("SyntaxEditor") { Description = "Gets the TextView.SyntaxEditor that contains the view." },
					new PropertyMetadata("TextAreaPadding") { Description = "Gets the padding thickness around the text area content." },
					new PropertyMetadata("TextAreaSize") { Description = "Gets the size of the text area in text area coordinates." },
					new PropertyMetadata("TextAreaViewportBounds") { Description = "Gets a Rect indicating the bounds of the visible portion of the text area, relative to view coordinates." },
					new PropertyMetadata("UniqueId") { Description = "Gets the Guid that uniquely identifies the view." },
					new PropertyMetadata("UnusedRegionTagAggregator") { Description = "Gets the IUnusedRegionTag aggregator for the view." },
					new PropertyMetadata("UseSyntaxEditorDisplayItemProperties") { Description = "Gets whether to use TextView.SyntaxEditor display item properties." },
					new PropertyMetadata("VisibleViewLines") { Description = "Gets the collection of ITextViewLine objects that are currently visible within the view." },
					new PropertyMetadata("VisualElement") { Description = "Gets the FrameworkElement that represents the view." },
					new PropertyMetadata("WordWrapMode") { Description = "Gets a WordWrapMode value indicating the type of word wrapping that is performed." },
					new PropertyMetadata("WrappedLineIndentAmount") { Description = "Gets the number of characters to indent any wrapped lines beyond the original indent level of the primary line." },
					new PropertyMetadata("ScrollState") { Description = "Gets the view's current scroll state." },
					new PropertyMetadata("ZoomLevel") { Description = "Gets a percentage value indicating the zoom level." },
					new PropertyMetadata("SquiggleTagAggregator") { Description = "Gets the ISquiggleTag aggregator for the view." }
				}
			};
		}
	}
}
