using System.ComponentModel;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.SyntaxEditor;
using QuaneniaSoftware.Products.SyntaxEditor.Design.Adorners;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Type = System.Type;
namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {
  /// <summary>
  /// Represents the model of the SyntaxEditor control within the Design environment.
  /// </summary>
  public class SyntaxEditorModel : ControlModel {
    /// <summary>
    /// Initializes a new instance of the <see cref="SyntaxEditorModel"/> class.
    /// </summary>
    protected SyntaxEditorModel(Microsoft.Windows.Design.Model.ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.AcceptsTab"/> property.
    /// </summary>
    public static PropertyModel AcceptsTabProperty {
      // Each of these getters builds a new PropertyModel on every read, so two reads of the same
      // property never return the same instance. Cache the result if a caller needs to compare
      // models by reference or keep one. Inside these getters the name Type means the
      // TypeIdentifier field declared at the bottom of the class, not System.Type. The alias for
      // System.Type applies only where a type name is expected, as in the PlatformType
      // declaration. The string argument has to match the runtime SyntaxEditor property name
      // exactly, because nothing here ties it to the real member. Renaming the property on the
      // control will not update this string, and the compiler will not flag the mismatch.
      get { return new PropertyModel(Type, "AcceptsTab", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the Tab key is accepted, allowing for the insertion of tab stops and/or indenting blocks of text.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.AllowDrag"/> property.
    /// </summary>
    public static PropertyModel AllowDragProperty {
      // Drag-out is a separate setting from drag-and-drop reselection
      // (IsDragDropTextReselectEnabled), so the two help texts describe different directions of a
      // drag.
      get { return new PropertyModel(Type, "AllowDrag", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether dragging text from the editor is allowed.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.AreIndentationGuidesVisible"/> property.
    /// </summary>
    public static PropertyModel AreIndentationGuidesVisibleProperty {
      // Every model in this file goes into the one CommonPropertiesCategoryName category. A
      // property only shows up under another heading in the designer if its CategoryAttribute is
      // changed.
      get { return new PropertyModel(Type, "AreIndentationGuidesVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether indentation guides are visible.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.AreLineModificationMarksVisible"/> property.
    /// </summary>
    public static PropertyModel AreLineModificationMarksVisibleProperty {
      get { return new PropertyModel(Type, "AreLineModificationMarksVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether line modification marks are visible.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.AreMultipleSelectionRangesEnabled"/> property.
    /// </summary>
    public static PropertyModel AreMultipleSelectionRangesEnabledProperty {
      // The help text ties the related carets to this flag. Keep it in step with the caret
      // settings if their wording changes.
      get { return new PropertyModel(Type, "AreMultipleSelectionRangesEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether multiple selection range features (and related carets) are enabled.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.AreSelectionGrippersEnabled"/> property.
    /// </summary>
    public static PropertyModel AreSelectionGrippersEnabledProperty {
      get { return new PropertyModel(Type, "AreSelectionGrippersEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether selection grippers (when touching a view) are enabled.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.AreWordWrapGlyphsVisible"/> property.
    /// </summary>
    public static PropertyModel AreWordWrapGlyphsVisibleProperty {
      // This controls the glyphs in the text area only when word wrap is on.
      // IsWordWrapGlyphMarginVisible controls the margin separately, so a change here should not
      // be described as covering both.
      get { return new PropertyModel(Type, "AreWordWrapGlyphsVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether word wrap glyphs are visible when word wrap is enabled.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanBackspaceOverSpacesToTabStop"/> property.
    /// </summary>
    public static PropertyModel CanBackspaceOverSpacesToTabStopProperty {
      // The description limits this Backspace behaviour to positions before the first
      // non-whitespace character of a line. Widening the text would misstate the rule to designer
      // users.
      get { return new PropertyModel(Type, "CanBackspaceOverSpacesToTabStop", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether a Backspace key pressed before the first non-whitespace character of a line will backspace to the previous tab stop.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanCutCopyBlankLineWhenNoSelection"/> property.
    /// </summary>
    public static PropertyModel CanCutCopyBlankLineWhenNoSelectionProperty {
      // This applies only to a blank line with no selection. In that case the description says the
      // clipboard is overwritten with the blank line.
      get { return new PropertyModel(Type, "CanCutCopyBlankLineWhenNoSelection", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether cut/copy operations on a blank line with no selection overwrites the clipboard with the blank line.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanCutCopyDragWithHtml"/> property.
    /// </summary>
    public static PropertyModel CanCutCopyDragWithHtmlProperty {
      // The HTML and RTF settings below are independent flags. Either, both or neither format may
      // be copied alongside plain text, and each help text speaks only for its own format.
      get { return new PropertyModel(Type, "CanCutCopyDragWithHtml", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the cutting and copying of text to the clipboard or dragging text also copies the text in HTML format, which retains syntax highlighting.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanCutCopyDragWithRtf"/> property.
    /// </summary>
    public static PropertyModel CanCutCopyDragWithRtfProperty {
      get { return new PropertyModel(Type, "CanCutCopyDragWithRtf", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the cutting and copying of text to the clipboard or dragging text also copies the text in RTF format, which retains syntax highlighting.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanIncrementalSearchTrimUnmatchedFindText"/> property.
    /// </summary>
    public static PropertyModel CanIncrementalSearchTrimUnmatchedFindTextProperty {
      // The trimming described here happens only after the previous find text found no match.
      // Characters typed on top of a text that already matched are not ignored.
      get { return new PropertyModel(Type, "CanIncrementalSearchTrimUnmatchedFindText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether incremental search can ignore typed characters appended to the find text when no match was found for the previous find text.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanMoveCaretForSecondaryPointerButton"/> property.
    /// </summary>
    public static PropertyModel CanMoveCaretForSecondaryPointerButtonProperty {
      // This only matters when the secondary button is pressed outside the current selection, so
      // the help text keeps that condition.
      get { return new PropertyModel(Type, "CanMoveCaretForSecondaryPointerButton", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether to move the caret when a secondary pointer button (e.g. a right mouse button) is pressed outside of the current selection.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanMoveCaretToNextLineAtLineEnd"/> property.
    /// </summary>
    public static PropertyModel CanMoveCaretToNextLineAtLineEndProperty {
      // This and the following setting speak of view lines, not document lines, so the help text
      // stays correct when one document line spans several view lines.
      get { return new PropertyModel(Type, "CanMoveCaretToNextLineAtLineEnd", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether to move the caret to the next view line when pressing the right-arrow key at the end of a view line.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanMoveCaretToPreviousLineAtLineStart"/> property.
    /// </summary>
    public static PropertyModel CanMoveCaretToPreviousLineAtLineStartProperty {
      get { return new PropertyModel(Type, "CanMoveCaretToPreviousLineAtLineStart", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether to move the caret to the previous view line when pressing the left-arrow key at the start of a view line.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanPointerWheelScrollUnfocusedViews"/> property.
    /// </summary>
    public static PropertyModel CanPointerWheelScrollUnfocusedViewsProperty {
      // The description equates pointer with mouse wheel. Keep that wording in step with
      // IsMouseWheelZoomEnabled, which names the mouse wheel directly.
      get { return new PropertyModel(Type, "CanPointerWheelScrollUnfocusedViews", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether pointer (mouse) wheels can scroll unfocused editor views.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanScrollPastDocumentEnd"/> property.
    /// </summary>
    public static PropertyModel CanScrollPastDocumentEndProperty {
      get { return new PropertyModel(Type, "CanScrollPastDocumentEnd", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether it is possible to scroll past the end of the document.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CanSplitHorizontally"/> property.
    /// </summary>
    public static PropertyModel CanSplitHorizontallyProperty {
      // CanSplitHorizontally states whether a split is allowed. HasHorizontalSplit and
      // HorizontalSplitPercentage describe the current split, so the three are listed as separate
      // settings.
      get { return new PropertyModel(Type, "CanSplitHorizontally", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the editor can be split horizontally to show more than one view.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CaretBlinkInterval"/> property.
    /// </summary>
    public static PropertyModel CaretBlinkIntervalProperty {
      // The unit given here is milliseconds as a plain number. ScrollBarAccelerationInterval uses
      // a TimeSpan, so units differ across these help texts and each must state its own.
      get { return new PropertyModel(Type, "CaretBlinkInterval", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The interval at which the caret blinks, in milliseconds.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CaretBrush"/> property.
    /// </summary>
    public static PropertyModel CaretBrushProperty {
      get { return new PropertyModel(Type, "CaretBrush", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for rendering the caret.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CaretInsertKind"/> property.
    /// </summary>
    public static PropertyModel CaretInsertKindProperty {
      // The insert and overwrite caret each have a kind and a width. By the wording of the width
      // texts, a width only takes effect when its kind is not a block caret.
      get { return new PropertyModel(Type, "CaretInsertKind", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The kind of the caret when in insert mode.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CaretInsertWidth"/> property.
    /// </summary>
    public static PropertyModel CaretInsertWidthProperty {
      // This is ignored for a block caret according to the description. Keep that condition if the
      // text is edited.
      get { return new PropertyModel(Type, "CaretInsertWidth", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The width of the caret when in insert mode, if a non-block caret kind is used.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CaretOverwriteKind"/> property.
    /// </summary>
    public static PropertyModel CaretOverwriteKindProperty {
      get { return new PropertyModel(Type, "CaretOverwriteKind", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The kind of the caret when in overwrite mode.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.CaretOverwriteWidth"/> property.
    /// </summary>
    public static PropertyModel CaretOverwriteWidthProperty {
      // This is the overwrite counterpart of CaretInsertWidth and carries the same non-block
      // condition.
      get { return new PropertyModel(Type, "CaretOverwriteWidth", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The width of the caret when in overwrite mode, if a non-block caret kind is used.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.Document"/> property.
    /// </summary>
    public static PropertyModel DocumentProperty {
      // The help text names the interface type the property holds. If the control changes the
      // property's type, this text goes stale without any build error.
      get { return new PropertyModel(Type, "Document", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The IEditorDocument being edited by the control.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.HasHorizontalSplit"/> property.
    /// </summary>
    public static PropertyModel HasHorizontalSplitProperty {
      // This reflects the editor's current split state, unlike CanSplitHorizontally, which only
      // permits a split.
      get { return new PropertyModel(Type, "HasHorizontalSplit", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the editor is currently split horizontally to show more than one view.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.HasSearchOverlayPaneKeyBindings"/> property.
    /// </summary>
    public static PropertyModel HasSearchOverlayPaneKeyBindingsProperty {
      get { return new PropertyModel(Type, "HasSearchOverlayPaneKeyBindings", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the editor has key bindings (hotkeys) that trigger the built-in search overlay pane.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.HighlightingStyleRegistry"/> property.
    /// </summary>
    public static PropertyModel HighlightingStyleRegistryProperty {
      // Like Document, PrintSettings and SearchOptions, this is object-valued. Its help text names
      // the interface expected rather than a scalar range.
      get { return new PropertyModel(Type, "HighlightingStyleRegistry", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The default IHighlightingStyleRegistry to use.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.HorizontalScrollBarVisibility"/> property.
    /// </summary>
    public static PropertyModel HorizontalScrollBarVisibilityProperty {
      get { return new PropertyModel(Type, "HorizontalScrollBarVisibility", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ScrollBarVisibility that indicates the visibility of the horizontal scrollbar.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.HorizontalSplitPercentage"/> property.
    /// </summary>
    public static PropertyModel HorizontalSplitPercentageProperty {
      // This is a percentage of the editor's height. It only means something while
      // HasHorizontalSplit is true.
      get { return new PropertyModel(Type, "HorizontalSplitPercentage", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A percentage across the height of the editor at which the horizontal split is located.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.InactiveSelectedTextBackground"/> property.
    /// </summary>
    public static PropertyModel InactiveSelectedTextBackgroundProperty {
      // This is the brush used when the editor is not active. SelectedTextBackground is the active
      // counterpart, and the two texts must stay distinct.
      get { return new PropertyModel(Type, "InactiveSelectedTextBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for rendering the inactive selection background.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IndicatorMarginBackground"/> property.
    /// </summary>
    public static PropertyModel IndicatorMarginBackgroundProperty {
      get { return new PropertyModel(Type, "IndicatorMarginBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering the indicator margin background.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsAutoCorrectEnabled"/> property.
    /// </summary>
    public static PropertyModel IsAutoCorrectEnabledProperty {
      get { return new PropertyModel(Type, "IsAutoCorrectEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether auto-correct, such as case correction, is enabled.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsCollapsibleRegionHighlightingEnabled"/> property.
    /// </summary>
    public static PropertyModel IsCollapsibleRegionHighlightingEnabledProperty {
      // Highlighting here depends on the pointer being over the outlining margin. It has no
      // visible effect while IsOutliningMarginVisible is false.
      get { return new PropertyModel(Type, "IsCollapsibleRegionHighlightingEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether collapsible regions highlight when the mouse is over the outlining margin.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsCurrentLineHighlightingEnabled"/> property.
    /// </summary>
    public static PropertyModel IsCurrentLineHighlightingEnabledProperty {
      // This and the delimiter settings below are scoped in their texts to the active view. When
      // the editor is split, the other view is not covered by the wording.
      get { return new PropertyModel(Type, "IsCurrentLineHighlightingEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether current line highlighting is enabled for the active view.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsDefaultContextMenuEnabled"/> property.
    /// </summary>
    public static PropertyModel IsDefaultContextMenuEnabledProperty {
      get { return new PropertyModel(Type, "IsDefaultContextMenuEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the default context menu is enabled.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsDelimiterAutoCompleteEnabled"/> property.
    /// </summary>
    public static PropertyModel IsDelimiterAutoCompleteEnabledProperty {
      get { return new PropertyModel(Type, "IsDelimiterAutoCompleteEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether delimiter auto-complete is enabled for the active view.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsDelimiterHighlightingEnabled"/> property.
    /// </summary>
    public static PropertyModel IsDelimiterHighlightingEnabledProperty {
      get { return new PropertyModel(Type, "IsDelimiterHighlightingEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether delimiter highlighting is enabled for the active view.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsDragDropTextReselectEnabled"/> property.
    /// </summary>
    public static PropertyModel IsDragDropTextReselectEnabledProperty {
      get { return new PropertyModel(Type, "IsDragDropTextReselectEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether to reselect text that is dragged and dropped into the control.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsImeEnabled"/> property.
    /// </summary>
    public static PropertyModel IsImeEnabledProperty {
      // IME is spelled out once here, so the designer help shows the expansion.
      get { return new PropertyModel(Type, "IsImeEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether support for IME (Input Method Editor) is enabled.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsIndicatorMarginVisible"/> property.
    /// </summary>
    public static PropertyModel IsIndicatorMarginVisibleProperty {
      get { return new PropertyModel(Type, "IsIndicatorMarginVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the indicator margin is visible.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsLineNumberMarginVisible"/> property.
    /// </summary>
    public static PropertyModel IsLineNumberMarginVisibleProperty {
      get { return new PropertyModel(Type, "IsLineNumberMarginVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the line number margin is visible.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsMultiLine"/> property.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Multi")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "MultiLine")]
    public static PropertyModel IsMultiLineProperty {
      // The SuppressMessage attributes above only silence code-analysis naming rules. They have no
      // effect on what the designer shows.
      get { return new PropertyModel(Type, "IsMultiLine", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the editor allows multiple lines of text.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsMouseWheelZoomEnabled"/> property.
    /// </summary>
    public static PropertyModel IsMouseWheelZoomEnabledProperty {
      // Zooming through the wheel is also bounded by MinZoomLevel and MaxZoomLevel. It steps by
      // ZoomLevelIncrement and depends on ZoomModesAllowed, so these help texts should stay
      // consistent with one another.
      get { return new PropertyModel(Type, "IsMouseWheelZoomEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether holding Control while scrolling the mouse wheel allows view zooming.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsOutliningMarginVisible"/> property.
    /// </summary>
    public static PropertyModel IsOutliningMarginVisibleProperty {
      get { return new PropertyModel(Type, "IsOutliningMarginVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the outlining margin is visible.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsOverwriteModeActive"/> property.
    /// </summary>
    public static PropertyModel IsOverwriteModeActiveProperty {
      // The description defines overwrite in terms of the character at the caret's offset.
      // CaretOverwriteKind and CaretOverwriteWidth style the caret shown in this mode.
      get { return new PropertyModel(Type, "IsOverwriteModeActive", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the editor is in overwrite mode, where typing overwrites the character at the caret's offset.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsRulerMarginVisible"/> property.
    /// </summary>
    public static PropertyModel IsRulerMarginVisibleProperty {
      get { return new PropertyModel(Type, "IsRulerMarginVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the ruler margin is visible.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsSearchResultHighlightingEnabled"/> property.
    /// </summary>
    public static PropertyModel IsSearchResultHighlightingEnabledProperty {
      // The text limits highlighting to incremental search and the search overlay pane.
      get { return new PropertyModel(Type, "IsSearchResultHighlightingEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether search result highlighting is enabled for the active view when performing incremental search or when using the searcn overlay pane.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsSelectionMarginVisible"/> property.
    /// </summary>
    public static PropertyModel IsSelectionMarginVisibleProperty {
      get { return new PropertyModel(Type, "IsSelectionMarginVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the selection margin is visible.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsTextDataBindingEnabled"/> property.
    /// </summary>
    public static PropertyModel IsTextDataBindingEnabledProperty {
      // This is paired with TextProperty below. The Text help text warns about performance, and
      // this flag is the switch its description refers to.
      get { return new PropertyModel(Type, "IsTextDataBindingEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether data binding on the Text property is currently enabled.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsViewLineMeasureEnabled"/> property.
    /// </summary>
    public static PropertyModel IsViewLineMeasureEnabledProperty {
      // The description links measuring to the editor resizing as its contents change. Wording
      // that drops the link would hide why someone would turn this on.
      get { return new PropertyModel(Type, "IsViewLineMeasureEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the editor view lines are measured, allowing the editor to resize as text contents change.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsVirtualSpaceAtLineEndEnabled"/> property.
    /// </summary>
    public static PropertyModel IsVirtualSpaceAtLineEndEnabledProperty {
      // Virtual space is described here only at line ends. Do not widen the wording to cover other
      // positions.
      get { return new PropertyModel(Type, "IsVirtualSpaceAtLineEndEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether virtual space at the end of lines is enabled.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsWhitespaceVisible"/> property.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "Whitespace")]
    public static PropertyModel IsWhitespaceVisibleProperty {
      // The help text defines whitespace as spaces and tabs. VisibleWhitespaceForeground supplies
      // the brush for what this makes visible.
      get { return new PropertyModel(Type, "IsWhitespaceVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether whitespace (spaces and tabs) is visible.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsWordWrapEnabled"/> property.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "Whitespace")]
    public static PropertyModel IsWordWrapEnabledProperty {
      get { return new PropertyModel(Type, "IsWordWrapEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether word wrap mode is currently enabled.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.IsWordWrapGlyphMarginVisible"/> property.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "Whitespace")]
    public static PropertyModel IsWordWrapGlyphMarginVisibleProperty {
      get { return new PropertyModel(Type, "IsWordWrapGlyphMarginVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the word wrap glyph margin is visible.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.LineNumberMarginBackground"/> property.
    /// </summary>
    public static PropertyModel LineNumberMarginBackgroundProperty {
      get { return new PropertyModel(Type, "LineNumberMarginBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering the line number margin background.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.LineNumberMarginFontFamily"/> property.
    /// </summary>
    public static PropertyModel LineNumberMarginFontFamilyProperty {
      get { return new PropertyModel(Type, "LineNumberMarginFontFamily", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The FontFamily to use when rendering line number margin text.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.LineNumberMarginFontSize"/> property.
    /// </summary>
    public static PropertyModel LineNumberMarginFontSizeProperty {
      // This size applies only to the line number margin. TextAreaFontSize sizes the text area, so
      // neither setting changes the other.
      get { return new PropertyModel(Type, "LineNumberMarginFontSize", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The font size to use when rendering line number margin text.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.LineNumberMarginForeground"/> property.
    /// </summary>
    public static PropertyModel LineNumberMarginForegroundProperty {
      get { return new PropertyModel(Type, "LineNumberMarginForeground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering line number margin text.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.MaxIntelliPromptZoomLevel"/> property.
    /// </summary>
    public static PropertyModel MaxIntelliPromptZoomLevelProperty {
      // The four zoom-limit properties are percentages. The IntelliPrompt pair and the editor-view
      // pair are separate ranges. This model does not check that a minimum stays at or below its
      // maximum.
      get { return new PropertyModel(Type, "MaxIntelliPromptZoomLevel", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A percentage value indicating the maximum zoom level of IntelliPrompt content.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.MaxZoomLevel"/> property.
    /// </summary>
    public static PropertyModel MaxZoomLevelProperty {
      // ZoomLevel is expected to fall between MinZoomLevel and this value. Nothing in this model
      // enforces that range.
      get { return new PropertyModel(Type, "MaxZoomLevel", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A percentage value indicating the maximum zoom level of editor view content.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.MinIntelliPromptZoomLevel"/> property.
    /// </summary>
    public static PropertyModel MinIntelliPromptZoomLevelProperty {
      get { return new PropertyModel(Type, "MinIntelliPromptZoomLevel", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A percentage value indicating the minimum zoom level of IntelliPrompt content.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.MinZoomLevel"/> property.
    /// </summary>
    public static PropertyModel MinZoomLevelProperty {
      get { return new PropertyModel(Type, "MinZoomLevel", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A percentage value indicating the minimum zoom level of editor view content.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.OutliningMarginBackground"/> property.
    /// </summary>
    public static PropertyModel OutliningMarginBackgroundProperty {
      get { return new PropertyModel(Type, "OutliningMarginBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering outlining margin background.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.PrintSettings"/> property.
    /// </summary>
    public static PropertyModel PrintSettingsProperty {
      // This model exposes the print settings object, not separate printing flags. Printing
      // options appear in the designer only through this one entry.
      get { return new PropertyModel(Type, "PrintSettings", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The IPrintSettings that provides access to all printing functionality.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.RulerMarginBackground"/> property.
    /// </summary>
    public static PropertyModel RulerMarginBackgroundProperty {
      get { return new PropertyModel(Type, "RulerMarginBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering the ruler margin background.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.RulerMarginForeground"/> property.
    /// </summary>
    public static PropertyModel RulerMarginForegroundProperty {
      get { return new PropertyModel(Type, "RulerMarginForeground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering the ruler margin foreground.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ScrollBarAccelerationInterval"/> property.
    /// </summary>
    public static PropertyModel ScrollBarAccelerationIntervalProperty {
      // This is a TimeSpan, not milliseconds. It sets how long it takes before the units scrolled
      // per small change increase, and ScrollBarAccelerationMaximum caps that growth.
      get { return new PropertyModel(Type, "ScrollBarAccelerationInterval", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A TimeSpan that indicates the amount of time it takes to increase the number of ScrollBar units scrolled per small change during ScrollBar acceleration.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ScrollBarAccelerationMaximum"/> property.
    /// </summary>
    public static PropertyModel ScrollBarAccelerationMaximumProperty {
      // The stated range of 1 to 10 is only help text. This model passes no range information to
      // the designer, so out-of-range input is left to the control.
      get { return new PropertyModel(Type, "ScrollBarAccelerationMaximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A value between 1 and 10 that indicates the maximum number of ScrollBar units that are scrolled during peak ScrollBar acceleration.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ScrollBarTrayBottomTemplate"/> property.
    /// </summary>
    public static PropertyModel ScrollBarTrayBottomTemplateProperty {
      // The four tray templates are placed around the scrollbars of an IEditorView. Bottom and top
      // sit under and above the vertical bar, and left and right sit beside the horizontal bar.
      // Keep those positions matched when editing any of them.
      get { return new PropertyModel(Type, "ScrollBarTrayBottomTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate containing controls that are displayed under the vertical ScrollBar in an IEditorView.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ScrollBarTrayLeftTemplate"/> property.
    /// </summary>
    public static PropertyModel ScrollBarTrayLeftTemplateProperty {
      get { return new PropertyModel(Type, "ScrollBarTrayLeftTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate containing controls that are displayed left of the horizontal ScrollBar in an IEditorView.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ScrollBarTrayRightTemplate"/> property.
    /// </summary>
    public static PropertyModel ScrollBarTrayRightTemplateProperty {
      get { return new PropertyModel(Type, "ScrollBarTrayRightTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate containing controls that are displayed right of the horizontal ScrollBar in an IEditorView.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ScrollBarTrayTopTemplate"/> property.
    /// </summary>
    public static PropertyModel ScrollBarTrayTopTemplateProperty {
      get { return new PropertyModel(Type, "ScrollBarTrayTopTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate containing controls that are displayed above the vertical ScrollBar in an IEditorView.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ScrollToCaretOnSelectAll"/> property.
    /// </summary>
    public static PropertyModel ScrollToCaretOnSelectAllProperty {
      get { return new PropertyModel(Type, "ScrollToCaretOnSelectAll", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether to scroll to the caret when selecting all text in a view.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.SearchOptions"/> property.
    /// </summary>
    public static PropertyModel SearchOptionsProperty {
      // These options are described as applying to the search overlay pane.
      // HasSearchOverlayPaneKeyBindings decides whether hotkeys can open that pane.
      get { return new PropertyModel(Type, "SearchOptions", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The IEditorSearchOptions to use when searching within the editor with the search overlay pane.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.SelectedTextBackground"/> property.
    /// </summary>
    public static PropertyModel SelectedTextBackgroundProperty {
      get { return new PropertyModel(Type, "SelectedTextBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for rendering the active selection background.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.SelectionCollapsesOnCopy"/> property.
    /// </summary>
    public static PropertyModel SelectionCollapsesOnCopyProperty {
      // This and SelectionCollapsesToAnchor are independent settings. One decides whether a copy
      // collapses the selection, and the other decides where a collapse lands.
      get { return new PropertyModel(Type, "SelectionCollapsesOnCopy", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the selection collapses when a copy operation occurs.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.SelectionCollapsesToAnchor"/> property.
    /// </summary>
    public static PropertyModel SelectionCollapsesToAnchorProperty {
      get { return new PropertyModel(Type, "SelectionCollapsesToAnchor", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the selection collapses to the anchor of the selection.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.SelectionMarginBackground"/> property.
    /// </summary>
    public static PropertyModel SelectionMarginBackgroundProperty {
      get { return new PropertyModel(Type, "SelectionMarginBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering the selection margin background.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.SelectionModesAllowed"/> property.
    /// </summary>
    public static PropertyModel SelectionModesAllowedProperty {
      // A value here limits which selection modes are allowed. It is not the current mode.
      get { return new PropertyModel(Type, "SelectionModesAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A value indicating the selection modes that are allowed within the editor.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.Text"/> property.
    /// </summary>
    public static PropertyModel TextProperty {
      // This property exists for data binding per its help text. Its description carries the
      // performance caution shown to designer users, so keep that caution if the wording is
      // edited.
      get { return new PropertyModel(Type, "Text", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The complete document text within the editor. This property is created specifically for data binding, and be sure read the associated documentation for important performance information.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.TextAreaFontSize"/> property.
    /// </summary>
    public static PropertyModel TextAreaFontSizeProperty {
      // This sizes only the text area. LineNumberMarginFontSize is set separately.
      get { return new PropertyModel(Type, "TextAreaFontSize", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The font size to use in the editor's text area only.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.VerticalScrollBarVisibility"/> property.
    /// </summary>
    public static PropertyModel VerticalScrollBarVisibilityProperty {
      get { return new PropertyModel(Type, "VerticalScrollBarVisibility", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ScrollBarVisibility that indicates the visibility of the vertical scrollbar.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.VisibleWhitespaceForeground"/> property.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "Whitespace")]
    public static PropertyModel VisibleWhitespaceForegroundProperty {
      // As with IsWhitespaceVisible, the suppression above affects code analysis only.
      get { return new PropertyModel(Type, "VisibleWhitespaceForeground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering visible whitespace.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.WordWrapGlyphMarginBackground"/> property.
    /// </summary>
    public static PropertyModel WordWrapGlyphMarginBackgroundProperty {
      get { return new PropertyModel(Type, "WordWrapGlyphMarginBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering the word wrap glyph margin background.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.WordWrapGlyphMarginForeground"/> property.
    /// </summary>
    public static PropertyModel WordWrapGlyphMarginForegroundProperty {
      get { return new PropertyModel(Type, "WordWrapGlyphMarginForeground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use when rendering the word wrap glyph margin foreground.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.WordWrapMode"/> property.
    /// </summary>
    public static PropertyModel WordWrapModeProperty {
      // The help text speaks of the type of wrapping. Whether wrapping is on at all is
      // IsWordWrapEnabled.
      get { return new PropertyModel(Type, "WordWrapMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A value indicating the type of word wrapping that is performed.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ZoomAnimationDuration"/> property.
    /// </summary>
    public static PropertyModel ZoomAnimationDurationProperty {
      // Milliseconds here match CaretBlinkInterval's unit, not the TimeSpan used for scrollbar
      // acceleration.
      get { return new PropertyModel(Type, "ZoomAnimationDuration", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The duration in milliseconds to animate the scale from one zoom level to the next.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ZoomLevel"/> property.
    /// </summary>
    public static PropertyModel ZoomLevelProperty {
      // A percentage of view content. The wheel moves it by ZoomLevelIncrement, and it is meant to
      // stay between MinZoomLevel and MaxZoomLevel.
      get { return new PropertyModel(Type, "ZoomLevel", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A percentage value indicating the zoom level of editor view content.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ZoomLevelIncrement"/> property.
    /// </summary>
    public static PropertyModel ZoomLevelIncrementProperty {
      // The description ties this step to mouse-wheel changes. Other zoom input is governed by
      // ZoomModesAllowed.
      get { return new PropertyModel(Type, "ZoomLevelIncrement", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A percentage increment by which the zoom level changes via the mouse wheel.")); }
    }

    /// <summary>
    /// Gets a <see cref="PropertyModel"/> that represents the <see cref="SyntaxEditor.ZoomModesAllowed"/> property.
    /// </summary>
    public static PropertyModel ZoomModesAllowedProperty {
      // This selects which input modes may zoom. The zoom limits and increment above apply only to
      // modes allowed here.
      get { return new PropertyModel(Type, "ZoomModesAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ZoomModes that indicates the input modes by which zooming can occur.")); }
    }

    /// <summary>
    /// Returns a <see cref="SyntaxEditorModel"/> for the specified item.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> to return a model for.</param>
    /// <returns>The <see cref="SyntaxEditorModel"/> instance for the specified item.</returns>
    public static SyntaxEditorModel For(ModelItem item) {
      // The constructor is protected, so outside callers reach a model only through this method.
      // The lambda is the factory handed to ModelBase.For, which wraps the given item in a
      // SyntaxEditorModel when one is needed.
      return ModelBase.For(item, i => new SyntaxEditorModel(i));
    }

    /// <summary>
    /// Gets or sets the platform type.
    /// </summary>
    /// <value>The type of the platform.</value>
    public static Type PlatformType { get; set; }

    /// <summary>
    /// Gets the type's attributes.
    /// </summary>
    /// <value>The type's attributes.</value>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static System.Attribute[] TypeAttributes {
      // A fresh array is returned on each read. Callers may modify the array without affecting
      // later reads, which is why the array-return analysis rule is suppressed.
      get {
        // The FeatureAttribute names SyntaxEditorAdornerProvider as a designer feature of this
        // type, which is how the adorners get attached to the control in the designer. Any further
        // designer feature for the control is added as another entry in this array.
        return new System.Attribute[]
        {
          new FeatureAttribute(typeof(SyntaxEditorAdornerProvider)),
        };
      }
    }

    /// <summary>
    /// Gets the type identifier describing the model's corresponding runtime type.
    /// </summary>
    /// <value>The type identifier describing the model's corresponding runtime type.</value>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "SyntaxEditor");
  }
}
