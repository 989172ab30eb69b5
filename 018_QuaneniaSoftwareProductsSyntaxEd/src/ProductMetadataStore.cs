/*
 * Builds the design-time attribute table for the editor controls and sets up, once, the link from
 * each design model class to the WPF or editor type it describes. The AttributeTable getter first
 * calls RegisterPlatformTypes, so every model's static PlatformType is set before anything else
 * runs. It then passes a fixed array of model types to the builder extension, together with the
 * assembly that defines AssemblyInfo. A static flag shared by both members makes the registration
 * a one-time step, while the table itself is rebuilt on each read.
 */
#region -- Using Directives --

using System;
using Microsoft.Windows.Design.Metadata;
using System.Reflection;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.SyntaxEditor.Design.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

#endregion

namespace QuaneniaSoftware.Products.SyntaxEditor.Design {
	/// <summary>
	/// Provides design-time metadata for features in the product.
	/// </summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable {
		/// <summary>
		/// Static, so it is shared by all instances for the life of the type. It is set by the
		/// first RegisterPlatformTypes call and never cleared.
		/// </summary>
		private static bool arePlatformTypesRegistered = false;

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// PUBLIC PROPERTIES
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Gets the AttributeTable for the product.
		/// </summary>
		public AttributeTable AttributeTable {
			// Nothing is cached here: each read creates a new builder and a new table. Only the
			// platform registration is skipped after the first call.
			get {
				// Runs first so that the PlatformType mappings are in place before the model types
				// are handed to the builder. After the first call it returns at once.
				ProductMetadataStore.RegisterPlatformTypes();

				// Every entry has a matching PlatformType assignment in the SyntaxEditor section
				// of RegisterPlatformTypes. A new model class would follow that pattern by being
				// added in both places.
				Type[] modelTypes = new Type[] {
					typeof(NavigableSymbolSelectorModel),
					typeof(SyntaxEditorModel),
					typeof(TextStylePreviewModel),
					typeof(CollapsedRegionAdornmentModel),
					typeof(ContentProviderPresenterModel),
					typeof(EditorIndicatorMarginModel),
					typeof(EditorLineNumberMarginModel),
					typeof(EditorOutliningMarginModel),
					typeof(EditorRulerMarginModel),
					typeof(EditorSearchViewModel),
					typeof(EditorSelectionMarginModel),
					typeof(EditorViewModel),
					typeof(EditorViewHostModel),
					typeof(EditorViewMarginBaseModel),
					typeof(EditorViewSelectionGripperModel),
					typeof(EditorViewSplitterModel),
					typeof(EditorWordWrapGlyphMarginModel),
					typeof(IntelliPromptCodeSnippetSelectorModel),
					typeof(IntelliPromptCompletionListModel),
					typeof(IntelliPromptCompletionListBoxModel),
					typeof(IntelliPromptCompletionListBoxItemModel),
					typeof(IntelliPromptParameterInfoModel),
					typeof(IntelliPromptQuickInfoModel),
					typeof(NavigableSymbolSelectorPanelModel),
					typeof(PrinterDocumentTitleMarginModel),
					typeof(PrinterLineNumberMarginModel),
					typeof(PrinterPageNumberMarginModel),
					typeof(PrinterViewMarginBaseModel),
					typeof(PrinterWordWrapGlyphMarginModel),
					typeof(ScrollBarBlockModel),
					typeof(ScrollBarSplitterModel),
					typeof(ScrollBarTrayModel),
					typeof(SearchOverlayPaneModel),
					typeof(SearchViewBaseModel),
					typeof(TextViewModel),
				};

				// Register metadata
				AttributeTableBuilder builder = new AttributeTableBuilder();
				// The extension is called in static-method form. Assembly.GetAssembly gives the
				// assembly that defines AssemblyInfo, and it is passed along with the model type
				// array.
				AttributeTableBuilderExtensions.RegisterAssemblyMetadata(builder, Assembly.GetAssembly(typeof(AssemblyInfo)), modelTypes);
				// CreateTable turns what was registered on the builder into the table that is
				// returned to the caller.
				return builder.CreateTable();
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// PUBLIC STATIC METHODS
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Registers the platform types.
		/// </summary>
		public static void RegisterPlatformTypes() {
			// This guard makes repeated calls harmless. The method is public, so it may also be
			// called directly, not only from the AttributeTable getter.
			if (arePlatformTypesRegistered)
				return;
			// The flag is set before any assignment runs. If an assignment throws, later calls
			// still return early and the remaining mappings are left unset.
			arePlatformTypesRegistered = true;

			// Register the various platform types
			ContentControlModel.PlatformType = typeof(ContentControl);
			// These shared base models from the Windows.Design library are pointed at the standard
			// WPF types they stand for. They are not listed in the AttributeTable array but are
			// set here along with the rest.
			ControlModel.PlatformType = typeof(Control);
			FrameworkElementModel.PlatformType = typeof(FrameworkElement);
			ItemsControlModel.PlatformType = typeof(ItemsControl);
			ListBoxModel.PlatformType = typeof(ListBox);
			ListBoxItemModel.PlatformType = typeof(ListBoxItem);
			PanelModel.PlatformType = typeof(Panel);
			SelectorModel.PlatformType = typeof(Selector);
			// Thickness is a WPF value type rather than an element, yet it is mapped the same way
			// as the controls.
			ThicknessModel.PlatformType = typeof(Thickness);
			UIElementModel.PlatformType = typeof(UIElement);

			// Content provider document
			EditorDocumentModel.PlatformType = typeof(global::QuaneniaSoftware.Text.Implementation.EditorDocument);

			// SyntaxEditor types
			NavigableSymbolSelectorModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.NavigableSymbolSelector);
			// The global:: prefix starts name lookup at the root namespace. This keeps Windows and
			// SyntaxEditor from resolving against the enclosing QuaneniaSoftware.Products
			// namespaces, which include Windows and SyntaxEditor parts of their own.
			SyntaxEditorModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor);
			TextStylePreviewModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.TextStylePreview);
			CollapsedRegionAdornmentModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.CollapsedRegionAdornment);
			ContentProviderPresenterModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.ContentProviderPresenter);
			// From here on the targets are in the Primitives namespace. They are the parts the
			// editor control is built from, such as margins, views, splitters and IntelliPrompt
			// popups, each paired with its model.
			EditorIndicatorMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorIndicatorMargin);
			EditorLineNumberMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorLineNumberMargin);
			EditorOutliningMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorOutliningMargin);
			EditorRulerMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorRulerMargin);
			EditorSearchViewModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorSearchView);
			EditorSelectionMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorSelectionMargin);
			EditorViewModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorView);
			EditorViewHostModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorViewHost);
			EditorViewMarginBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorViewMarginBase);
			EditorViewSelectionGripperModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorViewSelectionGripper);
			EditorViewSplitterModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorViewSplitter);
			EditorWordWrapGlyphMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.EditorWordWrapGlyphMargin);
			// The IntelliPrompt models cover the code snippet selector, the completion list with
			// its list box and items, parameter info and quick info.
			IntelliPromptCodeSnippetSelectorModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptCodeSnippetSelector);
			IntelliPromptCompletionListModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptCompletionList);
			IntelliPromptCompletionListBoxModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptCompletionListBox);
			IntelliPromptCompletionListBoxItemModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptCompletionListBoxItem);
			IntelliPromptParameterInfoModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptParameterInfo);
			IntelliPromptQuickInfoModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.IntelliPromptQuickInfo);
			NavigableSymbolSelectorPanelModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.NavigableSymbolSelectorPanel);
			// The printer margin models map to printing counterparts of the editor margins,
			// separate from the on-screen ones above.
			PrinterDocumentTitleMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterDocumentTitleMargin);
			PrinterLineNumberMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterLineNumberMargin);
			PrinterPageNumberMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterPageNumberMargin);
			PrinterViewMarginBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterViewMarginBase);
			PrinterWordWrapGlyphMarginModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.PrinterWordWrapGlyphMargin);
			// The scroll bar block, splitter and tray models are set here like the others, through
			// a plain static assignment for each.
			ScrollBarBlockModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.ScrollBarBlock);
			ScrollBarSplitterModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.ScrollBarSplitter);
			ScrollBarTrayModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.ScrollBarTray);
			SearchOverlayPaneModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.SearchOverlayPane);
			SearchViewBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.SearchViewBase);
			// This is the last mapping. Each line writes a different static property and none
			// reads another, so adding a model only needs one more assignment in this list.
			TextViewModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives.TextView);

		}

	}

}
