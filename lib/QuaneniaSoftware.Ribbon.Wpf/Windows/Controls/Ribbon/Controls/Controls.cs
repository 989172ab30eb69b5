// Stand-in for the older ribbon library, which this repository lacks: only the members its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {

	/// <summary>A ribbon button.</summary>
	public class Button : ButtonBase {}

	/// <summary>A ribbon check box.</summary>
	public class CheckBox : ButtonBase {
		/// <summary>Identifies the <see cref="IsThreeState"/> dependency property.</summary>
		public static readonly DependencyProperty IsThreeStateProperty = DependencyProperty.Register(nameof(IsThreeState), typeof(bool), typeof(CheckBox), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is three state.</summary>
		public bool IsThreeState { get { return (bool)this.GetValue(IsThreeStateProperty); } set { this.SetValue(IsThreeStateProperty, value); } }
	}

	/// <summary>A ribbon radio button.</summary>
	public class RadioButton : ButtonBase {
		/// <summary>Identifies the <see cref="IsThreeState"/> dependency property.</summary>
		public static readonly DependencyProperty IsThreeStateProperty = DependencyProperty.Register(nameof(IsThreeState), typeof(bool), typeof(RadioButton), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is three state.</summary>
		public bool IsThreeState { get { return (bool)this.GetValue(IsThreeStateProperty); } set { this.SetValue(IsThreeStateProperty, value); } }
	}

	/// <summary>A ribbon button that opens a popup.</summary>
	public class PopupButton : PopupButtonBase {}

	/// <summary>A ribbon toggle button.</summary>
	public class ToggleButton : ButtonBase {}

	/// <summary>A ribbon label.</summary>
	public class Label : ControlBase {}

	/// <summary>A ribbon button with a popup part.</summary>
	public class SplitButton : PopupButtonBase {
		/// <summary>Identifies the <see cref="IsButtonHighlighted"/> dependency property.</summary>
		public static readonly DependencyProperty IsButtonHighlightedProperty = DependencyProperty.Register(nameof(IsButtonHighlighted), typeof(bool), typeof(SplitButton), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is button highlighted.</summary>
		public bool IsButtonHighlighted { get { return (bool)this.GetValue(IsButtonHighlightedProperty); } set { this.SetValue(IsButtonHighlightedProperty, value); } }

		/// <summary>Identifies the <see cref="IsPopupButtonEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupButtonEnabledProperty = DependencyProperty.Register(nameof(IsPopupButtonEnabled), typeof(bool), typeof(SplitButton), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is popup button enabled.</summary>
		public bool IsPopupButtonEnabled { get { return (bool)this.GetValue(IsPopupButtonEnabledProperty); } set { this.SetValue(IsPopupButtonEnabledProperty, value); } }

		/// <summary>Identifies the <see cref="PopupCommand"/> dependency property.</summary>
		public static readonly DependencyProperty PopupCommandProperty = DependencyProperty.Register(nameof(PopupCommand), typeof(ICommand), typeof(SplitButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the popup command.</summary>
		public ICommand PopupCommand { get { return (ICommand)this.GetValue(PopupCommandProperty); } set { this.SetValue(PopupCommandProperty, value); } }
	}

	/// <summary>Minimizes and restores a ribbon.</summary>
	public class ToggleMinimizationButton : ButtonBase {
		/// <summary>Identifies the <see cref="Ribbon"/> dependency property.</summary>
		public static readonly DependencyProperty RibbonProperty = DependencyProperty.Register(nameof(Ribbon), typeof(object), typeof(ToggleMinimizationButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the ribbon.</summary>
		public object Ribbon { get { return (object)this.GetValue(RibbonProperty); } set { this.SetValue(RibbonProperty, value); } }
	}

	/// <summary>A ribbon tab: its items are groups.</summary>
	public class Tab : ItemsControlBase {
		/// <summary>Identifies the <see cref="IsContextualTab"/> dependency property.</summary>
		public static readonly DependencyProperty IsContextualTabProperty = DependencyProperty.Register(nameof(IsContextualTab), typeof(bool), typeof(Tab), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is contextual tab.</summary>
		public bool IsContextualTab { get { return (bool)this.GetValue(IsContextualTabProperty); } set { this.SetValue(IsContextualTabProperty, value); } }

		/// <summary>Identifies the <see cref="IsFirstTabInContextualTabGroup"/> dependency property.</summary>
		public static readonly DependencyProperty IsFirstTabInContextualTabGroupProperty = DependencyProperty.Register(nameof(IsFirstTabInContextualTabGroup), typeof(bool), typeof(Tab), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is first tab in contextual tab group.</summary>
		public bool IsFirstTabInContextualTabGroup { get { return (bool)this.GetValue(IsFirstTabInContextualTabGroupProperty); } set { this.SetValue(IsFirstTabInContextualTabGroupProperty, value); } }

		/// <summary>Identifies the <see cref="IsLastTabInContextualTabGroup"/> dependency property.</summary>
		public static readonly DependencyProperty IsLastTabInContextualTabGroupProperty = DependencyProperty.Register(nameof(IsLastTabInContextualTabGroup), typeof(bool), typeof(Tab), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is last tab in contextual tab group.</summary>
		public bool IsLastTabInContextualTabGroup { get { return (bool)this.GetValue(IsLastTabInContextualTabGroupProperty); } set { this.SetValue(IsLastTabInContextualTabGroupProperty, value); } }

		/// <summary>Identifies the <see cref="IsMinimized"/> dependency property.</summary>
		public static readonly DependencyProperty IsMinimizedProperty = DependencyProperty.Register(nameof(IsMinimized), typeof(bool), typeof(Tab), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is minimized.</summary>
		public bool IsMinimized { get { return (bool)this.GetValue(IsMinimizedProperty); } set { this.SetValue(IsMinimizedProperty, value); } }

		/// <summary>Identifies the <see cref="IsMouseOverTab"/> dependency property.</summary>
		public static readonly DependencyProperty IsMouseOverTabProperty = DependencyProperty.Register(nameof(IsMouseOverTab), typeof(bool), typeof(Tab), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is mouse over tab.</summary>
		public bool IsMouseOverTab { get { return (bool)this.GetValue(IsMouseOverTabProperty); } set { this.SetValue(IsMouseOverTabProperty, value); } }

		/// <summary>Identifies the <see cref="IsSelected"/> dependency property.</summary>
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(Tab), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is selected.</summary>
		public bool IsSelected { get { return (bool)this.GetValue(IsSelectedProperty); } set { this.SetValue(IsSelectedProperty, value); } }

		/// <summary>Identifies the <see cref="SeparatorOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty SeparatorOpacityProperty = DependencyProperty.Register(nameof(SeparatorOpacity), typeof(double), typeof(Tab), new FrameworkPropertyMetadata(0.0));
		/// <summary>Gets or sets the separator opacity.</summary>
		public double SeparatorOpacity { get { return (double)this.GetValue(SeparatorOpacityProperty); } set { this.SetValue(SeparatorOpacityProperty, value); } }
		/// <summary>Identifies the <see cref="Click"/> routed event.</summary>
		public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent(nameof(Click), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Tab));
		/// <summary>Occurs when the tab is clicked.</summary>
		public event RoutedEventHandler Click {
			add { this.AddHandler(ClickEvent, value); }
			remove { this.RemoveHandler(ClickEvent, value); }
		}
		/// <summary>Selects the tab (in its ribbon too) and raises the <see cref="Click"/> event.</summary>
		public void RaiseClickEvent(ExecuteRoutedEventArgs e) {
			var ribbon = QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.GetAncestorRibbon(this);
			if (ribbon != null) {
				if (ribbon.SelectedTab != null)
					ribbon.SelectedTab.IsSelected = false;
				ribbon.SelectedTab = this;
			}
			this.IsSelected = true;
			e.RoutedEvent = ClickEvent;
			this.RaiseEvent(e);
		}
	}

	/// <summary>A group of a ribbon tab.</summary>
	public class Group : ItemsControlBase {
		/// <summary>Identifies the <see cref="DialogLauncherKeyTipAccessText"/> dependency property.</summary>
		public static readonly DependencyProperty DialogLauncherKeyTipAccessTextProperty = DependencyProperty.Register(nameof(DialogLauncherKeyTipAccessText), typeof(string), typeof(Group), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the dialog launcher key tip access text.</summary>
		public string DialogLauncherKeyTipAccessText { get { return (string)this.GetValue(DialogLauncherKeyTipAccessTextProperty); } set { this.SetValue(DialogLauncherKeyTipAccessTextProperty, value); } }

		/// <summary>Identifies the <see cref="IsCollapsible"/> dependency property.</summary>
		public static readonly DependencyProperty IsCollapsibleProperty = DependencyProperty.Register(nameof(IsCollapsible), typeof(bool), typeof(Group), new FrameworkPropertyMetadata(true));
		/// <summary>Gets or sets the is collapsible.</summary>
		public bool IsCollapsible { get { return (bool)this.GetValue(IsCollapsibleProperty); } set { this.SetValue(IsCollapsibleProperty, value); } }

		/// <summary>Identifies the <see cref="IsLabelCollapsible"/> dependency property.</summary>
		public static readonly DependencyProperty IsLabelCollapsibleProperty = DependencyProperty.Register(nameof(IsLabelCollapsible), typeof(bool), typeof(Group), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is label collapsible.</summary>
		public bool IsLabelCollapsible { get { return (bool)this.GetValue(IsLabelCollapsibleProperty); } set { this.SetValue(IsLabelCollapsibleProperty, value); } }

		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = UI.PopupControlService.IsPopupOpenProperty.AddOwner(typeof(Group));
		/// <summary>Gets or sets the is popup open.</summary>
		public bool IsPopupOpen { get { return (bool)this.GetValue(IsPopupOpenProperty); } set { this.SetValue(IsPopupOpenProperty, value); } }
	}

	/// <summary>A ribbon menu.</summary>
	public class Menu : ItemsControlBase {
		/// <summary>Identifies the <see cref="CanUnhighlightWhenFocused"/> dependency property.</summary>
		public static readonly DependencyProperty CanUnhighlightWhenFocusedProperty = DependencyProperty.Register(nameof(CanUnhighlightWhenFocused), typeof(bool), typeof(Menu), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the can unhighlight when focused.</summary>
		public bool CanUnhighlightWhenFocused { get { return (bool)this.GetValue(CanUnhighlightWhenFocusedProperty); } set { this.SetValue(CanUnhighlightWhenFocusedProperty, value); } }

		/// <summary>Identifies the <see cref="IsMenuItemInputGestureTextVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsMenuItemInputGestureTextVisibleProperty = DependencyProperty.Register(nameof(IsMenuItemInputGestureTextVisible), typeof(bool), typeof(Menu), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is menu item input gesture text visible.</summary>
		public bool IsMenuItemInputGestureTextVisible { get { return (bool)this.GetValue(IsMenuItemInputGestureTextVisibleProperty); } set { this.SetValue(IsMenuItemInputGestureTextVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="ItemVariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty ItemVariantSizeProperty = DependencyProperty.Register(nameof(ItemVariantSize), typeof(VariantSize), typeof(Menu), new FrameworkPropertyMetadata(VariantSize.Medium));
		/// <summary>Gets or sets the item variant size.</summary>
		public VariantSize ItemVariantSize { get { return (VariantSize)this.GetValue(ItemVariantSizeProperty); } set { this.SetValue(ItemVariantSizeProperty, value); } }
	}

	/// <summary>The application menu of a ribbon.</summary>
	public class ApplicationMenu : ItemsControlBase {
		/// <summary>Identifies the <see cref="AdditionalContent"/> dependency property.</summary>
		public static readonly DependencyProperty AdditionalContentProperty = DependencyProperty.Register(nameof(AdditionalContent), typeof(object), typeof(ApplicationMenu), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the additional content.</summary>
		public object AdditionalContent { get { return (object)this.GetValue(AdditionalContentProperty); } set { this.SetValue(AdditionalContentProperty, value); } }

		/// <summary>Identifies the <see cref="CornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(ApplicationMenu), new FrameworkPropertyMetadata(new CornerRadius()));
		/// <summary>Gets or sets the corner radius.</summary>
		public CornerRadius CornerRadius { get { return (CornerRadius)this.GetValue(CornerRadiusProperty); } set { this.SetValue(CornerRadiusProperty, value); } }
	}

	/// <summary>A group of ribbon buttons.</summary>
	public class ButtonGroup : ItemsControlBase {
		/// <summary>Identifies the <see cref="AllowSeparator"/> dependency property.</summary>
		public static readonly DependencyProperty AllowSeparatorProperty = DependencyProperty.Register(nameof(AllowSeparator), typeof(bool), typeof(ButtonGroup), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the allow separator.</summary>
		public bool AllowSeparator { get { return (bool)this.GetValue(AllowSeparatorProperty); } set { this.SetValue(AllowSeparatorProperty, value); } }

		/// <summary>Identifies the <see cref="HasBorder"/> dependency property.</summary>
		public static readonly DependencyProperty HasBorderProperty = DependencyProperty.Register(nameof(HasBorder), typeof(bool), typeof(ButtonGroup), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the has border.</summary>
		public bool HasBorder { get { return (bool)this.GetValue(HasBorderProperty); } set { this.SetValue(HasBorderProperty, value); } }

		/// <summary>Identifies the <see cref="HasSeparator"/> dependency property.</summary>
		public static readonly DependencyProperty HasSeparatorProperty = DependencyProperty.Register(nameof(HasSeparator), typeof(bool), typeof(ButtonGroup), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the has separator.</summary>
		public bool HasSeparator { get { return (bool)this.GetValue(HasSeparatorProperty); } set { this.SetValue(HasSeparatorProperty, value); } }

		/// <summary>Identifies the <see cref="ItemVariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty ItemVariantSizeProperty = DependencyProperty.Register(nameof(ItemVariantSize), typeof(VariantSize), typeof(ButtonGroup), new FrameworkPropertyMetadata(VariantSize.Medium));
		/// <summary>Gets or sets the item variant size.</summary>
		public VariantSize ItemVariantSize { get { return (VariantSize)this.GetValue(ItemVariantSizeProperty); } set { this.SetValue(ItemVariantSizeProperty, value); } }
	}

	/// <summary>A small toolbar shown near the selection.</summary>
	public class MiniToolBar : ItemsControlBase {
		/// <summary>Identifies the <see cref="HasDropShadow"/> dependency property.</summary>
		public static readonly DependencyProperty HasDropShadowProperty = DependencyProperty.Register(nameof(HasDropShadow), typeof(bool), typeof(MiniToolBar), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the has drop shadow.</summary>
		public bool HasDropShadow { get { return (bool)this.GetValue(HasDropShadowProperty); } set { this.SetValue(HasDropShadowProperty, value); } }

		/// <summary>Identifies the <see cref="InitialOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty InitialOpacityProperty = DependencyProperty.Register(nameof(InitialOpacity), typeof(double), typeof(MiniToolBar), new FrameworkPropertyMetadata(0.0));
		/// <summary>Gets or sets the initial opacity.</summary>
		public double InitialOpacity { get { return (double)this.GetValue(InitialOpacityProperty); } set { this.SetValue(InitialOpacityProperty, value); } }

		/// <summary>Identifies the <see cref="ItemVariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty ItemVariantSizeProperty = DependencyProperty.Register(nameof(ItemVariantSize), typeof(VariantSize), typeof(MiniToolBar), new FrameworkPropertyMetadata(VariantSize.Medium));
		/// <summary>Gets or sets the item variant size.</summary>
		public VariantSize ItemVariantSize { get { return (VariantSize)this.GetValue(ItemVariantSizeProperty); } set { this.SetValue(ItemVariantSizeProperty, value); } }
	}

	/// <summary>Lists recent documents.</summary>
	public class RecentDocumentMenu : ItemsControlBase {
		/// <summary>Identifies the <see cref="Manager"/> dependency property.</summary>
		public static readonly DependencyProperty ManagerProperty = DependencyProperty.Register(nameof(Manager), typeof(object), typeof(RecentDocumentMenu), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the manager.</summary>
		public object Manager { get { return (object)this.GetValue(ManagerProperty); } set { this.SetValue(ManagerProperty, value); } }
	}

	/// <summary>Groups contextual tabs: its items are tabs.</summary>
	public class ContextualTabGroup : ItemsControl {
		/// <summary>Identifies the <see cref="IsActive"/> dependency property.</summary>
		public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(ContextualTabGroup), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is active.</summary>
		public bool IsActive { get { return (bool)this.GetValue(IsActiveProperty); } set { this.SetValue(IsActiveProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = UI.RibbonControlService.LabelProperty.AddOwner(typeof(ContextualTabGroup));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="Color"/> dependency property.</summary>
		public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(nameof(Color), typeof(Color), typeof(ContextualTabGroup), new FrameworkPropertyMetadata(Colors.Transparent));
		/// <summary>Gets or sets the color.</summary>
		public Color Color { get { return (Color)this.GetValue(ColorProperty); } set { this.SetValue(ColorProperty, value); } }
	}

	/// <summary>A ribbon context menu.</summary>
	public class ContextMenu : System.Windows.Controls.ContextMenu {
		/// <summary>Identifies the <see cref="AdditionalContent"/> dependency property.</summary>
		public static readonly DependencyProperty AdditionalContentProperty = DependencyProperty.Register(nameof(AdditionalContent), typeof(object), typeof(ContextMenu), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the additional content.</summary>
		public object AdditionalContent { get { return (object)this.GetValue(AdditionalContentProperty); } set { this.SetValue(AdditionalContentProperty, value); } }

		/// <summary>Identifies the <see cref="IsAdditionalContentBelow"/> dependency property.</summary>
		public static readonly DependencyProperty IsAdditionalContentBelowProperty = DependencyProperty.Register(nameof(IsAdditionalContentBelow), typeof(bool), typeof(ContextMenu), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is additional content below.</summary>
		public bool IsAdditionalContentBelow { get { return (bool)this.GetValue(IsAdditionalContentBelowProperty); } set { this.SetValue(IsAdditionalContentBelowProperty, value); } }

		/// <summary>Identifies the <see cref="MiniToolBar"/> dependency property.</summary>
		public static readonly DependencyProperty MiniToolBarProperty = DependencyProperty.Register(nameof(MiniToolBar), typeof(object), typeof(ContextMenu), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the mini tool bar.</summary>
		public object MiniToolBar { get { return (object)this.GetValue(MiniToolBarProperty); } set { this.SetValue(MiniToolBarProperty, value); } }
	}

	/// <summary>The backstage of a ribbon.</summary>
	public class Backstage : TabControl {
		/// <summary>Identifies the <see cref="CanClose"/> dependency property.</summary>
		public static readonly DependencyProperty CanCloseProperty = DependencyProperty.Register(nameof(CanClose), typeof(bool), typeof(Backstage), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the can close.</summary>
		public bool CanClose { get { return (bool)this.GetValue(CanCloseProperty); } set { this.SetValue(CanCloseProperty, value); } }

		/// <summary>Identifies the <see cref="IsCloseButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsCloseButtonVisibleProperty = DependencyProperty.Register(nameof(IsCloseButtonVisible), typeof(bool), typeof(Backstage), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is close button visible.</summary>
		public bool IsCloseButtonVisible { get { return (bool)this.GetValue(IsCloseButtonVisibleProperty); } set { this.SetValue(IsCloseButtonVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipAccessText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = UI.KeyTipService.KeyTipAccessTextProperty.AddOwner(typeof(Backstage));
		/// <summary>Gets or sets the key tip access text.</summary>
		public string KeyTipAccessText { get { return (string)this.GetValue(KeyTipAccessTextProperty); } set { this.SetValue(KeyTipAccessTextProperty, value); } }
	}

	/// <summary>A tab of the backstage.</summary>
	public class BackstageTab : TabItem {
		/// <summary>Identifies the <see cref="KeyTipAccessText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = UI.KeyTipService.KeyTipAccessTextProperty.AddOwner(typeof(BackstageTab));
		/// <summary>Gets or sets the key tip access text.</summary>
		public string KeyTipAccessText { get { return (string)this.GetValue(KeyTipAccessTextProperty); } set { this.SetValue(KeyTipAccessTextProperty, value); } }
	}

	/// <summary>A gallery in a ribbon.</summary>
	public class RibbonGallery : GalleryBase {
		/// <summary>Identifies the <see cref="ColumnCount"/> dependency property.</summary>
		public static readonly DependencyProperty ColumnCountProperty = DependencyProperty.Register(nameof(ColumnCount), typeof(int), typeof(RibbonGallery), new FrameworkPropertyMetadata(0));
		/// <summary>Gets or sets the column count.</summary>
		public int ColumnCount { get { return (int)this.GetValue(ColumnCountProperty); } set { this.SetValue(ColumnCountProperty, value); } }

		/// <summary>Identifies the <see cref="IsCollapsed"/> dependency property.</summary>
		public static readonly DependencyProperty IsCollapsedProperty = DependencyProperty.Register(nameof(IsCollapsed), typeof(bool), typeof(RibbonGallery), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is collapsed.</summary>
		public bool IsCollapsed { get { return (bool)this.GetValue(IsCollapsedProperty); } set { this.SetValue(IsCollapsedProperty, value); } }

		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = UI.PopupControlService.IsPopupOpenProperty.AddOwner(typeof(RibbonGallery));
		/// <summary>Gets or sets the is popup open.</summary>
		public bool IsPopupOpen { get { return (bool)this.GetValue(IsPopupOpenProperty); } set { this.SetValue(IsPopupOpenProperty, value); } }

		/// <summary>Identifies the <see cref="LargeVariantColumnCount"/> dependency property.</summary>
		public static readonly DependencyProperty LargeVariantColumnCountProperty = DependencyProperty.Register(nameof(LargeVariantColumnCount), typeof(int), typeof(RibbonGallery), new FrameworkPropertyMetadata(0));
		/// <summary>Gets or sets the large variant column count.</summary>
		public int LargeVariantColumnCount { get { return (int)this.GetValue(LargeVariantColumnCountProperty); } set { this.SetValue(LargeVariantColumnCountProperty, value); } }

		/// <summary>Identifies the <see cref="MediumVariantColumnCount"/> dependency property.</summary>
		public static readonly DependencyProperty MediumVariantColumnCountProperty = DependencyProperty.Register(nameof(MediumVariantColumnCount), typeof(int), typeof(RibbonGallery), new FrameworkPropertyMetadata(0));
		/// <summary>Gets or sets the medium variant column count.</summary>
		public int MediumVariantColumnCount { get { return (int)this.GetValue(MediumVariantColumnCountProperty); } set { this.SetValue(MediumVariantColumnCountProperty, value); } }

		/// <summary>Identifies the <see cref="PopupContent"/> dependency property.</summary>
		public static readonly DependencyProperty PopupContentProperty = UI.PopupControlService.PopupContentProperty.AddOwner(typeof(RibbonGallery));
		/// <summary>Gets or sets the popup content.</summary>
		public object PopupContent { get { return (object)this.GetValue(PopupContentProperty); } set { this.SetValue(PopupContentProperty, value); } }

		/// <summary>Identifies the <see cref="PopupContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty PopupContentTemplateProperty = UI.PopupControlService.PopupContentTemplateProperty.AddOwner(typeof(RibbonGallery));
		/// <summary>Gets or sets the popup content template.</summary>
		public DataTemplate PopupContentTemplate { get { return (DataTemplate)this.GetValue(PopupContentTemplateProperty); } set { this.SetValue(PopupContentTemplateProperty, value); } }

		/// <summary>Identifies the <see cref="PopupContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty PopupContentTemplateSelectorProperty = UI.PopupControlService.PopupContentTemplateSelectorProperty.AddOwner(typeof(RibbonGallery));
		/// <summary>Gets or sets the popup content template selector.</summary>
		public DataTemplateSelector PopupContentTemplateSelector { get { return (DataTemplateSelector)this.GetValue(PopupContentTemplateSelectorProperty); } set { this.SetValue(PopupContentTemplateSelectorProperty, value); } }

		/// <summary>Identifies the <see cref="PopupResizeMode"/> dependency property.</summary>
		public static readonly DependencyProperty PopupResizeModeProperty = UI.PopupControlService.PopupResizeModeProperty.AddOwner(typeof(RibbonGallery));
		/// <summary>Gets or sets the popup resize mode.</summary>
		public ControlResizeMode PopupResizeMode { get { return (ControlResizeMode)this.GetValue(PopupResizeModeProperty); } set { this.SetValue(PopupResizeModeProperty, value); } }

		/// <summary>Identifies the <see cref="VariantBehavior"/> dependency property.</summary>
		public static readonly DependencyProperty VariantBehaviorProperty = DependencyProperty.Register(nameof(VariantBehavior), typeof(RibbonGalleryVariantBehavior), typeof(RibbonGallery), new FrameworkPropertyMetadata(RibbonGalleryVariantBehavior.Medium));
		/// <summary>Gets or sets the variant behavior.</summary>
		public RibbonGalleryVariantBehavior VariantBehavior { get { return (RibbonGalleryVariantBehavior)this.GetValue(VariantBehaviorProperty); } set { this.SetValue(VariantBehaviorProperty, value); } }
	}

	/// <summary>A gallery in a popup.</summary>
	public class PopupGallery : GalleryBase {
		/// <summary>Identifies the <see cref="CanFilter"/> dependency property.</summary>
		public static readonly DependencyProperty CanFilterProperty = DependencyProperty.Register(nameof(CanFilter), typeof(bool), typeof(PopupGallery), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the can filter.</summary>
		public bool CanFilter { get { return (bool)this.GetValue(CanFilterProperty); } set { this.SetValue(CanFilterProperty, value); } }

		/// <summary>Identifies the <see cref="CategorizedItemsSource"/> dependency property.</summary>
		public static readonly DependencyProperty CategorizedItemsSourceProperty = DependencyProperty.Register(nameof(CategorizedItemsSource), typeof(IEnumerable), typeof(PopupGallery), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the categorized items source.</summary>
		public IEnumerable CategorizedItemsSource { get { return (IEnumerable)this.GetValue(CategorizedItemsSourceProperty); } set { this.SetValue(CategorizedItemsSourceProperty, value); } }

		/// <summary>Identifies the <see cref="CategoryTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty CategoryTemplateProperty = DependencyProperty.Register(nameof(CategoryTemplate), typeof(DataTemplate), typeof(PopupGallery), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the category template.</summary>
		public DataTemplate CategoryTemplate { get { return (DataTemplate)this.GetValue(CategoryTemplateProperty); } set { this.SetValue(CategoryTemplateProperty, value); } }

		/// <summary>Identifies the <see cref="FilterCategory"/> dependency property.</summary>
		public static readonly DependencyProperty FilterCategoryProperty = DependencyProperty.Register(nameof(FilterCategory), typeof(object), typeof(PopupGallery), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the filter category.</summary>
		public object FilterCategory { get { return (object)this.GetValue(FilterCategoryProperty); } set { this.SetValue(FilterCategoryProperty, value); } }

		/// <summary>Identifies the <see cref="InitialColumnCount"/> dependency property.</summary>
		public static readonly DependencyProperty InitialColumnCountProperty = DependencyProperty.Register(nameof(InitialColumnCount), typeof(int), typeof(PopupGallery), new FrameworkPropertyMetadata(0));
		/// <summary>Gets or sets the initial column count.</summary>
		public int InitialColumnCount { get { return (int)this.GetValue(InitialColumnCountProperty); } set { this.SetValue(InitialColumnCountProperty, value); } }

		/// <summary>Identifies the <see cref="IsCategorized"/> dependency property.</summary>
		public static readonly DependencyProperty IsCategorizedProperty = DependencyProperty.Register(nameof(IsCategorized), typeof(bool), typeof(PopupGallery), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is categorized.</summary>
		public bool IsCategorized { get { return (bool)this.GetValue(IsCategorizedProperty); } set { this.SetValue(IsCategorizedProperty, value); } }

		/// <summary>Identifies the <see cref="ItemCategoryDelegate"/> dependency property.</summary>
		public static readonly DependencyProperty ItemCategoryDelegateProperty = DependencyProperty.Register(nameof(ItemCategoryDelegate), typeof(object), typeof(PopupGallery), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the item category delegate.</summary>
		public object ItemCategoryDelegate { get { return (object)this.GetValue(ItemCategoryDelegateProperty); } set { this.SetValue(ItemCategoryDelegateProperty, value); } }

		/// <summary>Identifies the <see cref="UseSingleColumn"/> dependency property.</summary>
		public static readonly DependencyProperty UseSingleColumnProperty = DependencyProperty.Register(nameof(UseSingleColumn), typeof(bool), typeof(PopupGallery), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the use single column.</summary>
		public bool UseSingleColumn { get { return (bool)this.GetValue(UseSingleColumnProperty); } set { this.SetValue(UseSingleColumnProperty, value); } }

		/// <summary>Identifies the <see cref="VerticalScrollBarVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Register(nameof(VerticalScrollBarVisibility), typeof(ScrollBarVisibility), typeof(PopupGallery), new FrameworkPropertyMetadata(ScrollBarVisibility.Visible));
		/// <summary>Gets or sets the vertical scroll bar visibility.</summary>
		public ScrollBarVisibility VerticalScrollBarVisibility { get { return (ScrollBarVisibility)this.GetValue(VerticalScrollBarVisibilityProperty); } set { this.SetValue(VerticalScrollBarVisibilityProperty, value); } }
	}

	/// <summary>A gallery of colours.</summary>
	public class ColorPickerGallery : PopupGallery {
		/// <summary>Identifies the <see cref="LayoutBehavior"/> dependency property.</summary>
		public static readonly DependencyProperty LayoutBehaviorProperty = DependencyProperty.Register(nameof(LayoutBehavior), typeof(object), typeof(ColorPickerGallery), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the layout behavior.</summary>
		public object LayoutBehavior { get { return (object)this.GetValue(LayoutBehaviorProperty); } set { this.SetValue(LayoutBehaviorProperty, value); } }
	}

	/// <summary>An item of a gallery.</summary>
	public class GalleryItem : ContentControl {
		/// <summary>Identifies the <see cref="CanZoomIn"/> dependency property.</summary>
		public static readonly DependencyProperty CanZoomInProperty = DependencyProperty.Register(nameof(CanZoomIn), typeof(bool), typeof(GalleryItem), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the can zoom in.</summary>
		public bool CanZoomIn { get { return (bool)this.GetValue(CanZoomInProperty); } set { this.SetValue(CanZoomInProperty, value); } }

		/// <summary>Identifies the <see cref="IsMouseOverBounds"/> dependency property.</summary>
		public static readonly DependencyProperty IsMouseOverBoundsProperty = DependencyProperty.Register(nameof(IsMouseOverBounds), typeof(bool), typeof(GalleryItem), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is mouse over bounds.</summary>
		public bool IsMouseOverBounds { get { return (bool)this.GetValue(IsMouseOverBoundsProperty); } set { this.SetValue(IsMouseOverBoundsProperty, value); } }

		/// <summary>Identifies the <see cref="IsSelected"/> dependency property.</summary>
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(GalleryItem), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is selected.</summary>
		public bool IsSelected { get { return (bool)this.GetValue(IsSelectedProperty); } set { this.SetValue(IsSelectedProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipDescription"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipDescriptionProperty = UI.ScreenTipService.ScreenTipDescriptionProperty.AddOwner(typeof(GalleryItem));
		/// <summary>Gets or sets the screen tip description.</summary>
		public string ScreenTipDescription { get { return (string)this.GetValue(ScreenTipDescriptionProperty); } set { this.SetValue(ScreenTipDescriptionProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipFooter"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipFooterProperty = UI.ScreenTipService.ScreenTipFooterProperty.AddOwner(typeof(GalleryItem));
		/// <summary>Gets or sets the screen tip footer.</summary>
		public string ScreenTipFooter { get { return (string)this.GetValue(ScreenTipFooterProperty); } set { this.SetValue(ScreenTipFooterProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHeader"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHeaderProperty = UI.ScreenTipService.ScreenTipHeaderProperty.AddOwner(typeof(GalleryItem));
		/// <summary>Gets or sets the screen tip header.</summary>
		public string ScreenTipHeader { get { return (string)this.GetValue(ScreenTipHeaderProperty); } set { this.SetValue(ScreenTipHeaderProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHelpUri"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHelpUriProperty = UI.ScreenTipService.ScreenTipHelpUriProperty.AddOwner(typeof(GalleryItem));
		/// <summary>Gets or sets the screen tip help uri.</summary>
		public object ScreenTipHelpUri { get { return (object)this.GetValue(ScreenTipHelpUriProperty); } set { this.SetValue(ScreenTipHelpUriProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipImageSourceProperty = UI.ScreenTipService.ScreenTipImageSourceProperty.AddOwner(typeof(GalleryItem));
		/// <summary>Gets or sets the screen tip image source.</summary>
		public ImageSource ScreenTipImageSource { get { return (ImageSource)this.GetValue(ScreenTipImageSourceProperty); } set { this.SetValue(ScreenTipImageSourceProperty, value); } }
	}

	/// <summary>A ribbon combo box.</summary>
	public class ComboBox : ComboBoxBase {
		/// <summary>Identifies the <see cref="ActiveItem"/> dependency property.</summary>
		public static readonly DependencyProperty ActiveItemProperty = DependencyProperty.Register(nameof(ActiveItem), typeof(object), typeof(ComboBox), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the active item.</summary>
		public object ActiveItem { get { return (object)this.GetValue(ActiveItemProperty); } set { this.SetValue(ActiveItemProperty, value); } }

		/// <summary>Identifies the <see cref="IsPreviewEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsPreviewEnabledProperty = DependencyProperty.Register(nameof(IsPreviewEnabled), typeof(bool), typeof(ComboBox), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is preview enabled.</summary>
		public bool IsPreviewEnabled { get { return (bool)this.GetValue(IsPreviewEnabledProperty); } set { this.SetValue(IsPreviewEnabledProperty, value); } }

		/// <summary>Identifies the <see cref="StaysOpenOnClick"/> dependency property.</summary>
		public static readonly DependencyProperty StaysOpenOnClickProperty = UI.PopupControlService.StaysOpenOnClickProperty.AddOwner(typeof(ComboBox));
		/// <summary>Gets or sets the stays open on click.</summary>
		public bool StaysOpenOnClick { get { return (bool)this.GetValue(StaysOpenOnClickProperty); } set { this.SetValue(StaysOpenOnClickProperty, value); } }

		/// <summary>Identifies the <see cref="TextToValueConverter"/> dependency property.</summary>
		public static readonly DependencyProperty TextToValueConverterProperty = DependencyProperty.Register(nameof(TextToValueConverter), typeof(IValueConverter), typeof(ComboBox), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the text to value converter.</summary>
		public IValueConverter TextToValueConverter { get { return (IValueConverter)this.GetValue(TextToValueConverterProperty); } set { this.SetValue(TextToValueConverterProperty, value); } }
	}

	/// <summary>A combo box of font families.</summary>
	public class FontFamilyComboBox : ComboBox {
		/// <summary>Identifies the <see cref="IsTypefaceValidationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsTypefaceValidationEnabledProperty = DependencyProperty.Register(nameof(IsTypefaceValidationEnabled), typeof(bool), typeof(FontFamilyComboBox), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is typeface validation enabled.</summary>
		public bool IsTypefaceValidationEnabled { get { return (bool)this.GetValue(IsTypefaceValidationEnabledProperty); } set { this.SetValue(IsTypefaceValidationEnabledProperty, value); } }

		/// <summary>Identifies the <see cref="UsePreviewInItemRendering"/> dependency property.</summary>
		public static readonly DependencyProperty UsePreviewInItemRenderingProperty = DependencyProperty.Register(nameof(UsePreviewInItemRendering), typeof(bool), typeof(FontFamilyComboBox), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the use preview in item rendering.</summary>
		public bool UsePreviewInItemRendering { get { return (bool)this.GetValue(UsePreviewInItemRenderingProperty); } set { this.SetValue(UsePreviewInItemRenderingProperty, value); } }
	}

	/// <summary>A combo box of font sizes.</summary>
	public class FontSizeComboBox : ComboBox {}

	/// <summary>A ribbon text box.</summary>
	public class TextBox : TextBoxBase {}

	/// <summary>Stacks ribbon controls.</summary>
	public class StackPanel : Panel {
		/// <summary>Identifies the <see cref="Context"/> dependency property.</summary>
		public static readonly DependencyProperty ContextProperty = UI.RibbonControlService.ContextProperty.AddOwner(typeof(StackPanel));
		/// <summary>Gets or sets the context.</summary>
		public ControlContext Context { get { return (ControlContext)this.GetValue(ContextProperty); } set { this.SetValue(ContextProperty, value); } }

		/// <summary>Identifies the <see cref="HorizontalContentAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty HorizontalContentAlignmentProperty = DependencyProperty.Register(nameof(HorizontalContentAlignment), typeof(HorizontalAlignment), typeof(StackPanel), new FrameworkPropertyMetadata(HorizontalAlignment.Left));
		/// <summary>Gets or sets the horizontal content alignment.</summary>
		public HorizontalAlignment HorizontalContentAlignment { get { return (HorizontalAlignment)this.GetValue(HorizontalContentAlignmentProperty); } set { this.SetValue(HorizontalContentAlignmentProperty, value); } }

		/// <summary>Identifies the <see cref="ItemVariantBehavior"/> dependency property.</summary>
		public static readonly DependencyProperty ItemVariantBehaviorProperty = DependencyProperty.Register(nameof(ItemVariantBehavior), typeof(StackPanelItemVariantBehavior), typeof(StackPanel), new FrameworkPropertyMetadata(StackPanelItemVariantBehavior.Collapsed));
		/// <summary>Gets or sets the item variant behavior.</summary>
		public StackPanelItemVariantBehavior ItemVariantBehavior { get { return (StackPanelItemVariantBehavior)this.GetValue(ItemVariantBehaviorProperty); } set { this.SetValue(ItemVariantBehaviorProperty, value); } }

		/// <summary>Identifies the <see cref="ItemVariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty ItemVariantSizeProperty = DependencyProperty.Register(nameof(ItemVariantSize), typeof(VariantSize), typeof(StackPanel), new FrameworkPropertyMetadata(VariantSize.Medium));
		/// <summary>Gets or sets the item variant size.</summary>
		public VariantSize ItemVariantSize { get { return (VariantSize)this.GetValue(ItemVariantSizeProperty); } set { this.SetValue(ItemVariantSizeProperty, value); } }

		/// <summary>Identifies the <see cref="RowAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty RowAlignmentProperty = DependencyProperty.Register(nameof(RowAlignment), typeof(StackPanelRowAlignment), typeof(StackPanel), new FrameworkPropertyMetadata(StackPanelRowAlignment.Top));
		/// <summary>Gets or sets the row alignment.</summary>
		public StackPanelRowAlignment RowAlignment { get { return (StackPanelRowAlignment)this.GetValue(RowAlignmentProperty); } set { this.SetValue(RowAlignmentProperty, value); } }

		/// <summary>Identifies the <see cref="VariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty VariantSizeProperty = UI.RibbonControlService.VariantSizeProperty.AddOwner(typeof(StackPanel));
		/// <summary>Gets or sets the variant size.</summary>
		public VariantSize VariantSize { get { return (VariantSize)this.GetValue(VariantSizeProperty); } set { this.SetValue(VariantSizeProperty, value); } }
	}

	/// <summary>Arranges ribbon controls in rows.</summary>
	public class RowPanel : Panel {
		/// <summary>Identifies the <see cref="Context"/> dependency property.</summary>
		public static readonly DependencyProperty ContextProperty = UI.RibbonControlService.ContextProperty.AddOwner(typeof(RowPanel));
		/// <summary>Gets or sets the context.</summary>
		public ControlContext Context { get { return (ControlContext)this.GetValue(ContextProperty); } set { this.SetValue(ContextProperty, value); } }

		/// <summary>Identifies the <see cref="ItemSpacing"/> dependency property.</summary>
		public static readonly DependencyProperty ItemSpacingProperty = DependencyProperty.Register(nameof(ItemSpacing), typeof(double), typeof(RowPanel), new FrameworkPropertyMetadata(0.0));
		/// <summary>Gets or sets the item spacing.</summary>
		public double ItemSpacing { get { return (double)this.GetValue(ItemSpacingProperty); } set { this.SetValue(ItemSpacingProperty, value); } }

		/// <summary>Identifies the <see cref="RowCount"/> dependency property.</summary>
		public static readonly DependencyProperty RowCountProperty = DependencyProperty.Register(nameof(RowCount), typeof(int), typeof(RowPanel), new FrameworkPropertyMetadata(0));
		/// <summary>Gets or sets the row count.</summary>
		public int RowCount { get { return (int)this.GetValue(RowCountProperty); } set { this.SetValue(RowCountProperty, value); } }

		/// <summary>Identifies the <see cref="ThreeRowItemSortOrder"/> dependency property.</summary>
		public static readonly DependencyProperty ThreeRowItemSortOrderProperty = DependencyProperty.Register(nameof(ThreeRowItemSortOrder), typeof(object), typeof(RowPanel), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the three row item sort order.</summary>
		public object ThreeRowItemSortOrder { get { return (object)this.GetValue(ThreeRowItemSortOrderProperty); } set { this.SetValue(ThreeRowItemSortOrderProperty, value); } }

		/// <summary>Identifies the <see cref="ThreeRowVariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty ThreeRowVariantSizeProperty = DependencyProperty.Register(nameof(ThreeRowVariantSize), typeof(VariantSize), typeof(RowPanel), new FrameworkPropertyMetadata(VariantSize.Medium));
		/// <summary>Gets or sets the three row variant size.</summary>
		public VariantSize ThreeRowVariantSize { get { return (VariantSize)this.GetValue(ThreeRowVariantSizeProperty); } set { this.SetValue(ThreeRowVariantSizeProperty, value); } }

		/// <summary>Identifies the <see cref="VariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty VariantSizeProperty = UI.RibbonControlService.VariantSizeProperty.AddOwner(typeof(RowPanel));
		/// <summary>Gets or sets the variant size.</summary>
		public VariantSize VariantSize { get { return (VariantSize)this.GetValue(VariantSizeProperty); } set { this.SetValue(VariantSizeProperty, value); } }
	}

	/// <summary>A size variant of a group, applied in order of priority.</summary>
	public class GroupVariant : DependencyObject {
		/// <summary>Initializes a new instance.</summary>
		public GroupVariant() {}
		/// <summary>Initializes a new instance with a priority and a size.</summary>
		public GroupVariant(int priority, VariantSize size) {
			this.Priority = priority;
			this.Size = size;
		}
		/// <summary>Gets or sets the priority: lower values are applied first.</summary>
		public int Priority { get; set; }
		/// <summary>Gets or sets the size the group takes.</summary>
		public VariantSize Size { get; set; }
	}

	/// <summary>Shows the key tip of a control.</summary>
	public class KeyTip : Control {}

	/// <summary>A rich tooltip.</summary>
	public class ScreenTip : ToolTip {}

	/// <summary>A ribbon separator.</summary>
	public class Separator : System.Windows.Controls.Separator {}

	/// <summary>A tab control of tasks.</summary>
	public class TaskTabControl : TabControl {}

	/// <summary>A task tab.</summary>
	public class TaskTabItem : TabItem {}
}
