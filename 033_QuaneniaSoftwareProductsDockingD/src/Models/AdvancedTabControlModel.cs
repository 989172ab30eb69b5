using System;
using System.Windows;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models {
	/// <summary>
	/// Represents a design-time model for AdvancedTabControl.
	/// </summary>
	public class AdvancedTabControlModel : TabControlModel {
	
		/// <summary>
		/// Represents the type that specifies what XAML namespace this design-time model works with.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "AdvancedTabControl");

		/// <summary>
		/// Gets or sets the PlatformType.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Returns the property model for the AreTabEmbeddedButtonsAlwaysVisible property.
		/// </summary>
		public static PropertyModel AreTabEmbeddedButtonsAlwaysVisibleProperty {
			// A new PropertyModel is built on every read and nothing is cached, so two reads of
			// this property give two separate instances.
			get {
				// The property name is a plain string. The compiler cannot tell if it still
				// matches a member of the control named by Type, so renaming that member must come
				// with an edit here. Type gives the XAML namespace and type name, not a CLR type.
				return new PropertyModel(
					Type,
					"AreTabEmbeddedButtonsAlwaysVisible",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether tab embedded buttons are always visible, even when the tab is unselected.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the CanTabsCloseOnMiddleClick property.
		/// </summary>
		public static PropertyModel CanTabsCloseOnMiddleClickProperty {
			// Every property model in this class passes CommonPropertiesCategoryName, so they all
			// share one category. Moving one to another category means changing only the
			// CategoryAttribute in its own getter.
			get {
				return new PropertyModel(
					Type,
					"CanTabsCloseOnMiddleClick",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether tabs can close when a middle-click is performed over them.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the CanTabsDrag property.
		/// </summary>
		public static PropertyModel CanTabsDragProperty {
			get {
				return new PropertyModel(
					Type,
					"CanTabsDrag",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether the dragging of tabs to reorder is enabled.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the CanTabsHighlightOnPointerOverWhenInactive property.
		/// </summary>
		public static PropertyModel CanTabsHighlightOnPointerOverWhenInactiveProperty {
			get {
				return new PropertyModel(
					Type,
					"CanTabsHighlightOnPointerOverWhenInactive",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether tabs can highlight when the pointer is over inactive ones.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the CanTabsPin property.
		/// </summary>
		public static PropertyModel CanTabsPinProperty {
			get {
				return new PropertyModel(
					Type,
					"CanTabsPin",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether tabs display an embedded pin button.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the CanTabsPromote property.
		/// </summary>
		public static PropertyModel CanTabsPromoteProperty {
			get {
				return new PropertyModel(
					Type,
					"CanTabsPromote",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether tabs display an embedded promote from preview layout kind button.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the CanTabsSelectOnDragOver property.
		/// </summary>
		public static PropertyModel CanTabsSelectOnDragOverProperty {
			get {
				return new PropertyModel(
					Type,
					"CanTabsSelectOnDragOver",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether tabs can be selected when performing a system (e.g. text, file) drag over them.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the EmbeddedButtonStyle property.
		/// </summary>
		public static PropertyModel EmbeddedButtonStyleProperty {
			get {
				return new PropertyModel(
					Type,
					"EmbeddedButtonStyle",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the Style to use for embedded buttons.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the HasNewTabButton property.
		/// </summary>
		public static PropertyModel HasNewTabButtonProperty {
			get {
				return new PropertyModel(
					Type,
					"HasNewTabButton",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether a new tab button is available.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the HasTabCloseButtons property.
		/// </summary>
		public static PropertyModel HasTabCloseButtonsProperty {
			get {
				return new PropertyModel(
					Type,
					"HasTabCloseButtons",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether tabs have an embedded close button.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the HasTabImages property.
		/// </summary>
		public static PropertyModel HasTabImagesProperty {
			get {
				return new PropertyModel(
					Type,
					"HasTabImages",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether tabs display an embedded image when one is available.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the HeaderBackground property.
		/// </summary>
		public static PropertyModel HeaderBackgroundProperty {
			get {
				return new PropertyModel(
					Type,
					"HeaderBackground",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the background Brush for the header area behind the tabs and buttons.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the HighlightBrushActive property.
		/// </summary>
		public static PropertyModel HighlightBrushActiveProperty {
			get {
				return new PropertyModel(
					Type,
					"HighlightBrushActive",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the Brush to use for rendering an active highlight effect around the content border.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the HighlightBrushInactive property.
		/// </summary>
		public static PropertyModel HighlightBrushInactiveProperty {
			get {
				return new PropertyModel(
					Type,
					"HighlightBrushInactive",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the Brush to use for rendering an inactive highlight effect around the content border.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the HighlightThickness property.
		/// </summary>
		public static PropertyModel HighlightThicknessProperty {
			get {
				return new PropertyModel(
					Type,
					"HighlightThickness",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the thickness of the highlight effect around the content border.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the IsActive property.
		/// </summary>
		public static PropertyModel IsActiveProperty {
			get {
				return new PropertyModel(
					Type,
					"IsActive",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether the tab control is active, generally meaning it contains focus.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the IsLayoutAnimationEnabled property.
		/// </summary>
		public static PropertyModel IsLayoutAnimationEnabledProperty {
			get {
				return new PropertyModel(
					Type,
					"IsLayoutAnimationEnabled",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether animation effects are applied during layout, such as when tabs are added or removed.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the IsTabContentHorizontal property.
		/// </summary>
		public static PropertyModel IsTabContentHorizontalProperty {
			get {
				return new PropertyModel(
					Type,
					"IsTabContentHorizontal",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether the tab content layout is in a horizontal orientation.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the IsTabKeyboardAccessEnabled property.
		/// </summary>
		public static PropertyModel IsTabKeyboardAccessEnabledProperty {
			get {
				return new PropertyModel(
					Type,
					"IsTabKeyboardAccessEnabled",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether keyboard access to directly select a tab is enabled.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the IsTabKeyboardSwitchingEnabled property.
		/// </summary>
		public static PropertyModel IsTabKeyboardSwitchingEnabledProperty {
			get {
				return new PropertyModel(
					Type,
					"IsTabKeyboardSwitchingEnabled",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether keyboard access to switch to the previous/next tab is enabled.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the IsTabStripVisible property.
		/// </summary>
		public static PropertyModel IsTabStripVisibleProperty {
			get {
				return new PropertyModel(
					Type,
					"IsTabStripVisible",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether the tabstrip is visible.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the MaxTabExtent property.
		/// </summary>
		public static PropertyModel MaxTabExtentProperty {
			get {
				return new PropertyModel(
					Type,
					"MaxTabExtent",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the maximum extent of a tab.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the MenuButtonContentTemplate property.
		/// </summary>
		public static PropertyModel MenuButtonContentTemplateProperty {
			get {
				return new PropertyModel(
					Type,
					"MenuButtonContentTemplate",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplate to use for the drop-down menu button content.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the MinTabExtent property.
		/// </summary>
		public static PropertyModel MinTabExtentProperty {
			get {
				return new PropertyModel(
					Type,
					"MinTabExtent",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the minimum extent of a tab.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the NewTabButtonStyle property.
		/// </summary>
		public static PropertyModel NewTabButtonStyleProperty {
			get {
				return new PropertyModel(
					Type,
					"NewTabButtonStyle",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the Style to use for the new tab button.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the OverflowMenuButtonContentTemplate property.
		/// </summary>
		public static PropertyModel OverflowMenuButtonContentTemplateProperty {
			get {
				return new PropertyModel(
					Type,
					"OverflowMenuButtonContentTemplate",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplate to use for the overflow drop-down menu button content.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the RotatedBorderThickness property.
		/// </summary>
		public static PropertyModel RotatedBorderThicknessProperty {
			// RotatedBorderThickness, RotatedHighlightThickness and RotatedPadding are built as
			// separate entries with their own names. Nothing here links them to the
			// BorderThickness, HighlightThickness or Padding entries. Any relation to
			// TabStripPlacement lives outside this model.
			get {
				return new PropertyModel(
					Type,
					"RotatedBorderThickness",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the BorderThickness value, but automatically rotated based on the TabStripPlacement.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the RotatedHighlightThickness property.
		/// </summary>
		public static PropertyModel RotatedHighlightThicknessProperty {
			get {
				return new PropertyModel(
					Type,
					"RotatedHighlightThickness",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the HighlightThickness value, but automatically rotated based on the TabStripPlacement.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the RotatedPadding property.
		/// </summary>
		public static PropertyModel RotatedPaddingProperty {
			get {
				return new PropertyModel(
					Type,
					"RotatedPadding",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the Padding value, but automatically rotated based on the TabStripPlacement.")
				);
			}
		}
		
		/// <summary>
		/// Returns the property model for the ScrollBackwardButtonContentTemplate property.
		/// </summary>
		public static PropertyModel ScrollBackwardButtonContentTemplateProperty {
			get {
				return new PropertyModel(
					Type,
					"ScrollBackwardButtonContentTemplate",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplate to use for the scroll backward button content.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the ScrollForwardButtonContentTemplate property.
		/// </summary>
		public static PropertyModel ScrollForwardButtonContentTemplateProperty {
			get {
				return new PropertyModel(
					Type,
					"ScrollForwardButtonContentTemplate",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplate to use for the scroll forward button content.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBackground property.
		/// </summary>
		public static PropertyModel TabBackgroundProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBackground",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' background Brush to use.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBackgroundActiveSelected property.
		/// </summary>
		public static PropertyModel TabBackgroundActiveSelectedProperty {
			// Each tab state (selected and active, selected and inactive, pointer over, preview,
			// preview selected and active, preview pointer over) has its own getter, with no
			// fallback to TabBackgroundProperty here. A new state needs a new getter of the same
			// shape, and the same goes for the border and foreground groups.
			get {
				return new PropertyModel(
					Type,
					"TabBackgroundActiveSelected",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' background Brush to use when the tab is selected and its content is active.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBackgroundInactiveSelected property.
		/// </summary>
		public static PropertyModel TabBackgroundInactiveSelectedProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBackgroundInactiveSelected",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' background Brush to use when the tab is selected and its content is inactive.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBackgroundPointerOver property.
		/// </summary>
		public static PropertyModel TabBackgroundPointerOverProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBackgroundPointerOver",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' background Brush to use when the pointer is over it.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBackgroundPreview property.
		/// </summary>
		public static PropertyModel TabBackgroundPreviewProperty {
			// The Preview entries only repeat the non-preview pattern with a different name
			// string. The two groups share nothing but the category, so changing one group leaves
			// the other as it was.
			get {
				return new PropertyModel(
					Type,
					"TabBackgroundPreview",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' background Brush to use when the tab is a preview tab.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBackgroundPreviewActiveSelected property.
		/// </summary>
		public static PropertyModel TabBackgroundPreviewActiveSelectedProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBackgroundPreviewActiveSelected",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' background Brush to use when the tab is a preview tab, is selected, and its content is active.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBackgroundPreviewPointerOver property.
		/// </summary>
		public static PropertyModel TabBackgroundPreviewPointerOverProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBackgroundPreviewPointerOver",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' background Brush to use when the tab is a preview tab and the pointer is over it.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBorderBrush property.
		/// </summary>
		public static PropertyModel TabBorderBrushProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBorderBrush",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' border Brush to use.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBorderBrushActiveSelected property.
		/// </summary>
		public static PropertyModel TabBorderBrushActiveSelectedProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBorderBrushActiveSelected",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' border Brush to use when the tab is selected and its content is active.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBorderBrushInactiveSelected property.
		/// </summary>
		public static PropertyModel TabBorderBrushInactiveSelectedProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBorderBrushInactiveSelected",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' border Brush to use when the tab is selected and its content is inactive.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBorderBrushPointerOver property.
		/// </summary>
		public static PropertyModel TabBorderBrushPointerOverProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBorderBrushPointerOver",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' border Brush to use when the pointer is over it.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBorderBrushPreview property.
		/// </summary>
		public static PropertyModel TabBorderBrushPreviewProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBorderBrushPreview",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' border Brush to use when the tab is a preview tab.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBorderBrushPreviewActiveSelected property.
		/// </summary>
		public static PropertyModel TabBorderBrushPreviewActiveSelectedProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBorderBrushPreviewActiveSelected",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' border Brush to use when the tab is a preview tab, is selected, and its content is active.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabBorderBrushPreviewPointerOver property.
		/// </summary>
		public static PropertyModel TabBorderBrushPreviewPointerOverProperty {
			get {
				return new PropertyModel(
					Type,
					"TabBorderBrushPreviewPointerOver",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' border Brush to use when the tab is a preview tab and the pointer is over it.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabCornerRadius property.
		/// </summary>
		public static PropertyModel TabCornerRadiusProperty {
			// The description gives the radius relative to a top-facing tab. This model only
			// records the name and text and applies no rotation itself.
			get {
				return new PropertyModel(
					Type,
					"TabCornerRadius",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the corner radius of tab borders, relative to a top-facing tab.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabEmbeddedButtonStyle property.
		/// </summary>
		public static PropertyModel TabEmbeddedButtonStyleProperty {
			get {
				return new PropertyModel(
					Type,
					"TabEmbeddedButtonStyle",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the Style to use for embedded buttons within tabs.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabFarSlantExtent property.
		/// </summary>
		public static PropertyModel TabFarSlantExtentProperty {
			get {
				return new PropertyModel(
					Type,
					"TabFarSlantExtent",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the far side slant extent of the tabs.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabForeground property.
		/// </summary>
		public static PropertyModel TabForegroundProperty {
			get {
				return new PropertyModel(
					Type,
					"TabForeground",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' foreground Brush to use.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabForegroundActiveSelected property.
		/// </summary>
		public static PropertyModel TabForegroundActiveSelectedProperty {
			get {
				return new PropertyModel(
					Type,
					"TabForegroundActiveSelected",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' foreground Brush to use when the tab is selected and its content is active.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabForegroundInactiveSelected property.
		/// </summary>
		public static PropertyModel TabForegroundInactiveSelectedProperty {
			get {
				return new PropertyModel(
					Type,
					"TabForegroundInactiveSelected",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' foreground Brush to use when the tab is selected and its content is inactive.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabForegroundPointerOver property.
		/// </summary>
		public static PropertyModel TabForegroundPointerOverProperty {
			get {
				return new PropertyModel(
					Type,
					"TabForegroundPointerOver",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' foreground Brush to use when the pointer is over it.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabForegroundPreview property.
		/// </summary>
		public static PropertyModel TabForegroundPreviewProperty {
			get {
				return new PropertyModel(
					Type,
					"TabForegroundPreview",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' foreground Brush to use when the tab is a preview tab.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabForegroundPreviewActiveSelected property.
		/// </summary>
		public static PropertyModel TabForegroundPreviewActiveSelectedProperty {
			get {
				return new PropertyModel(
					Type,
					"TabForegroundPreviewActiveSelected",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' foreground Brush to use when the tab is a preview tab, is selected, and its content is active.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabForegroundPreviewPointerOver property.
		/// </summary>
		public static PropertyModel TabForegroundPreviewPointerOverProperty {
			get {
				return new PropertyModel(
					Type,
					"TabForegroundPreviewPointerOver",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tabs' foreground Brush to use when the tab is a preview tab and the pointer is over it.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabNearSlantExtent property.
		/// </summary>
		public static PropertyModel TabNearSlantExtentProperty {
			get {
				return new PropertyModel(
					Type,
					"TabNearSlantExtent",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the near side slant extent of the tabs.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabOverflowBehavior property.
		/// </summary>
		public static PropertyModel TabOverflowBehaviorProperty {
			// The description names the TabOverflowBehavior type, but the model is given only the
			// property name string. Nothing here ties the entry to that type's values.
			get {
				return new PropertyModel(
					Type,
					"TabOverflowBehavior",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the TabOverflowBehavior that indicates the logic to use in tab overflow scenarios.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabPadding property.
		/// </summary>
		public static PropertyModel TabPaddingProperty {
			get {
				return new PropertyModel(
					Type,
					"TabPadding",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the tab padding.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the TabSpacing property.
		/// </summary>
		public static PropertyModel TabSpacingProperty {
			get {
				return new PropertyModel(
					Type,
					"TabSpacing",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets the spacing between tabs.")
				);
			}
		}

		/// <summary>
		/// Returns the property model for the UseDefaultFocusHandling property.
		/// </summary>
		public static PropertyModel UseDefaultFocusHandlingProperty {
			// All entries follow the same four-argument order: Type, name, category, description.
			// Keeping that order makes a missing or misspelled entry easier to spot when comparing
			// getters.
			get {
				return new PropertyModel(
					Type,
					"UseDefaultFocusHandling",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("Gets or sets whether to use default TabItem focus handling.")
				);
			}
		}

		/// <summary>
		/// Initializes a new instance of the AdvancedTabControlModel class.
		/// </summary>
		/// <param name="item">The underlying ModelItem associated with this object.</param>
		protected AdvancedTabControlModel(ModelItem item) : base(item) {}
		
		/// <summary>
		/// Returns a new AdvancedTabControlModel for the underlying ModelItem.
		/// </summary>
		/// <param name="item">The underlying ModelItem to retrieve a AdvancedTabControlModel for.</param>
		public new static AdvancedTabControlModel For(ModelItem item) {
			// Static methods are bound at compile time, so `new` here hides the base `For` rather
			// than overriding it. Callers must name AdvancedTabControlModel to get this type; the
			// same call written through TabControlModel runs the base method instead. The lambda
			// is passed because the constructor is protected, so the generic helper cannot create
			// an instance itself.
			return For<AdvancedTabControlModel>(item, i => new AdvancedTabControlModel(i));
		}
	}
}
