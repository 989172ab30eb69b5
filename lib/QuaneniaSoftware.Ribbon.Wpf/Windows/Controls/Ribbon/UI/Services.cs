// Stand-in for the older ribbon library, which this repository lacks: only the members its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI {

	/// <summary>Holds the attached properties shared by ribbon controls.</summary>
	public static class RibbonControlService {
		/// <summary>Identifies the attached CommandParameter property.</summary>
		public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.RegisterAttached("CommandParameter", typeof(object), typeof(RibbonControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the CommandParameter of an element.</summary>
		public static object GetCommandParameter(DependencyObject obj) { return (object)obj.GetValue(CommandParameterProperty); }
		/// <summary>Sets the CommandParameter of an element.</summary>
		public static void SetCommandParameter(DependencyObject obj, object value) { obj.SetValue(CommandParameterProperty, value); }
		/// <summary>Identifies the attached Command property.</summary>
		public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(RibbonControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the Command of an element.</summary>
		public static ICommand GetCommand(DependencyObject obj) { return (ICommand)obj.GetValue(CommandProperty); }
		/// <summary>Sets the Command of an element.</summary>
		public static void SetCommand(DependencyObject obj, ICommand value) { obj.SetValue(CommandProperty, value); }
		/// <summary>Identifies the attached CommandTarget property.</summary>
		public static readonly DependencyProperty CommandTargetProperty = DependencyProperty.RegisterAttached("CommandTarget", typeof(IInputElement), typeof(RibbonControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the CommandTarget of an element.</summary>
		public static IInputElement GetCommandTarget(DependencyObject obj) { return (IInputElement)obj.GetValue(CommandTargetProperty); }
		/// <summary>Sets the CommandTarget of an element.</summary>
		public static void SetCommandTarget(DependencyObject obj, IInputElement value) { obj.SetValue(CommandTargetProperty, value); }
		/// <summary>Identifies the attached Context property.</summary>
		public static readonly DependencyProperty ContextProperty = DependencyProperty.RegisterAttached("Context", typeof(ControlContext), typeof(RibbonControlService), new FrameworkPropertyMetadata(ControlContext.Ribbon));
		/// <summary>Gets the Context of an element.</summary>
		public static ControlContext GetContext(DependencyObject obj) { return (ControlContext)obj.GetValue(ContextProperty); }
		/// <summary>Sets the Context of an element.</summary>
		public static void SetContext(DependencyObject obj, ControlContext value) { obj.SetValue(ContextProperty, value); }
		/// <summary>Identifies the attached HasImage property.</summary>
		public static readonly DependencyProperty HasImageProperty = DependencyProperty.RegisterAttached("HasImage", typeof(bool), typeof(RibbonControlService), new FrameworkPropertyMetadata(true));
		/// <summary>Gets the HasImage of an element.</summary>
		public static bool GetHasImage(DependencyObject obj) { return (bool)obj.GetValue(HasImageProperty); }
		/// <summary>Sets the HasImage of an element.</summary>
		public static void SetHasImage(DependencyObject obj, bool value) { obj.SetValue(HasImageProperty, value); }
		/// <summary>Identifies the attached HasLabel property.</summary>
		public static readonly DependencyProperty HasLabelProperty = DependencyProperty.RegisterAttached("HasLabel", typeof(bool), typeof(RibbonControlService), new FrameworkPropertyMetadata(true));
		/// <summary>Gets the HasLabel of an element.</summary>
		public static bool GetHasLabel(DependencyObject obj) { return (bool)obj.GetValue(HasLabelProperty); }
		/// <summary>Sets the HasLabel of an element.</summary>
		public static void SetHasLabel(DependencyObject obj, bool value) { obj.SetValue(HasLabelProperty, value); }
		/// <summary>Identifies the attached Id property.</summary>
		public static readonly DependencyProperty IdProperty = DependencyProperty.RegisterAttached("Id", typeof(string), typeof(RibbonControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the Id of an element.</summary>
		public static string GetId(DependencyObject obj) { return (string)obj.GetValue(IdProperty); }
		/// <summary>Sets the Id of an element.</summary>
		public static void SetId(DependencyObject obj, string value) { obj.SetValue(IdProperty, value); }
		/// <summary>Identifies the attached ImageSourceLarge property.</summary>
		public static readonly DependencyProperty ImageSourceLargeProperty = DependencyProperty.RegisterAttached("ImageSourceLarge", typeof(ImageSource), typeof(RibbonControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the ImageSourceLarge of an element.</summary>
		public static ImageSource GetImageSourceLarge(DependencyObject obj) { return (ImageSource)obj.GetValue(ImageSourceLargeProperty); }
		/// <summary>Sets the ImageSourceLarge of an element.</summary>
		public static void SetImageSourceLarge(DependencyObject obj, ImageSource value) { obj.SetValue(ImageSourceLargeProperty, value); }
		/// <summary>Identifies the attached ImageSourceSmall property.</summary>
		public static readonly DependencyProperty ImageSourceSmallProperty = DependencyProperty.RegisterAttached("ImageSourceSmall", typeof(ImageSource), typeof(RibbonControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the ImageSourceSmall of an element.</summary>
		public static ImageSource GetImageSourceSmall(DependencyObject obj) { return (ImageSource)obj.GetValue(ImageSourceSmallProperty); }
		/// <summary>Sets the ImageSourceSmall of an element.</summary>
		public static void SetImageSourceSmall(DependencyObject obj, ImageSource value) { obj.SetValue(ImageSourceSmallProperty, value); }
		/// <summary>Identifies the attached IsExternalContentSupported property.</summary>
		public static readonly DependencyProperty IsExternalContentSupportedProperty = DependencyProperty.RegisterAttached("IsExternalContentSupported", typeof(bool), typeof(RibbonControlService), new FrameworkPropertyMetadata(false));
		/// <summary>Gets the IsExternalContentSupported of an element.</summary>
		public static bool GetIsExternalContentSupported(DependencyObject obj) { return (bool)obj.GetValue(IsExternalContentSupportedProperty); }
		/// <summary>Sets the IsExternalContentSupported of an element.</summary>
		public static void SetIsExternalContentSupported(DependencyObject obj, bool value) { obj.SetValue(IsExternalContentSupportedProperty, value); }
		/// <summary>Identifies the attached IsHighlighted property.</summary>
		public static readonly DependencyProperty IsHighlightedProperty = DependencyProperty.RegisterAttached("IsHighlighted", typeof(bool), typeof(RibbonControlService), new FrameworkPropertyMetadata(false));
		/// <summary>Gets the IsHighlighted of an element.</summary>
		public static bool GetIsHighlighted(DependencyObject obj) { return (bool)obj.GetValue(IsHighlightedProperty); }
		/// <summary>Sets the IsHighlighted of an element.</summary>
		public static void SetIsHighlighted(DependencyObject obj, bool value) { obj.SetValue(IsHighlightedProperty, value); }
		/// <summary>Identifies the attached Label property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.RegisterAttached("Label", typeof(string), typeof(RibbonControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the Label of an element.</summary>
		public static string GetLabel(DependencyObject obj) { return (string)obj.GetValue(LabelProperty); }
		/// <summary>Sets the Label of an element.</summary>
		public static void SetLabel(DependencyObject obj, string value) { obj.SetValue(LabelProperty, value); }
		/// <summary>Identifies the attached MenuItemDescription property.</summary>
		public static readonly DependencyProperty MenuItemDescriptionProperty = DependencyProperty.RegisterAttached("MenuItemDescription", typeof(string), typeof(RibbonControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the MenuItemDescription of an element.</summary>
		public static string GetMenuItemDescription(DependencyObject obj) { return (string)obj.GetValue(MenuItemDescriptionProperty); }
		/// <summary>Sets the MenuItemDescription of an element.</summary>
		public static void SetMenuItemDescription(DependencyObject obj, string value) { obj.SetValue(MenuItemDescriptionProperty, value); }
		/// <summary>Identifies the attached VariantSize property.</summary>
		public static readonly DependencyProperty VariantSizeProperty = DependencyProperty.RegisterAttached("VariantSize", typeof(VariantSize), typeof(RibbonControlService), new FrameworkPropertyMetadata(VariantSize.Large));
		/// <summary>Gets the VariantSize of an element.</summary>
		public static VariantSize GetVariantSize(DependencyObject obj) { return (VariantSize)obj.GetValue(VariantSizeProperty); }
		/// <summary>Sets the VariantSize of an element.</summary>
		public static void SetVariantSize(DependencyObject obj, VariantSize value) { obj.SetValue(VariantSizeProperty, value); }
	}

	/// <summary>Holds the attached screen tip properties.</summary>
	public static class ScreenTipService {
		/// <summary>Identifies the attached ScreenTipDescription property.</summary>
		public static readonly DependencyProperty ScreenTipDescriptionProperty = DependencyProperty.RegisterAttached("ScreenTipDescription", typeof(string), typeof(ScreenTipService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the ScreenTipDescription of an element.</summary>
		public static string GetScreenTipDescription(DependencyObject obj) { return (string)obj.GetValue(ScreenTipDescriptionProperty); }
		/// <summary>Sets the ScreenTipDescription of an element.</summary>
		public static void SetScreenTipDescription(DependencyObject obj, string value) { obj.SetValue(ScreenTipDescriptionProperty, value); }
		/// <summary>Identifies the attached ScreenTipFooter property.</summary>
		public static readonly DependencyProperty ScreenTipFooterProperty = DependencyProperty.RegisterAttached("ScreenTipFooter", typeof(string), typeof(ScreenTipService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the ScreenTipFooter of an element.</summary>
		public static string GetScreenTipFooter(DependencyObject obj) { return (string)obj.GetValue(ScreenTipFooterProperty); }
		/// <summary>Sets the ScreenTipFooter of an element.</summary>
		public static void SetScreenTipFooter(DependencyObject obj, string value) { obj.SetValue(ScreenTipFooterProperty, value); }
		/// <summary>Identifies the attached ScreenTipHeader property.</summary>
		public static readonly DependencyProperty ScreenTipHeaderProperty = DependencyProperty.RegisterAttached("ScreenTipHeader", typeof(string), typeof(ScreenTipService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the ScreenTipHeader of an element.</summary>
		public static string GetScreenTipHeader(DependencyObject obj) { return (string)obj.GetValue(ScreenTipHeaderProperty); }
		/// <summary>Sets the ScreenTipHeader of an element.</summary>
		public static void SetScreenTipHeader(DependencyObject obj, string value) { obj.SetValue(ScreenTipHeaderProperty, value); }
		/// <summary>Identifies the attached ScreenTipHelpUri property.</summary>
		public static readonly DependencyProperty ScreenTipHelpUriProperty = DependencyProperty.RegisterAttached("ScreenTipHelpUri", typeof(object), typeof(ScreenTipService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the ScreenTipHelpUri of an element.</summary>
		public static object GetScreenTipHelpUri(DependencyObject obj) { return (object)obj.GetValue(ScreenTipHelpUriProperty); }
		/// <summary>Sets the ScreenTipHelpUri of an element.</summary>
		public static void SetScreenTipHelpUri(DependencyObject obj, object value) { obj.SetValue(ScreenTipHelpUriProperty, value); }
		/// <summary>Identifies the attached ScreenTipImageSource property.</summary>
		public static readonly DependencyProperty ScreenTipImageSourceProperty = DependencyProperty.RegisterAttached("ScreenTipImageSource", typeof(ImageSource), typeof(ScreenTipService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the ScreenTipImageSource of an element.</summary>
		public static ImageSource GetScreenTipImageSource(DependencyObject obj) { return (ImageSource)obj.GetValue(ScreenTipImageSourceProperty); }
		/// <summary>Sets the ScreenTipImageSource of an element.</summary>
		public static void SetScreenTipImageSource(DependencyObject obj, ImageSource value) { obj.SetValue(ScreenTipImageSourceProperty, value); }
		/// <summary>Identifies the attached ScreenTipIsEnabled property.</summary>
		public static readonly DependencyProperty ScreenTipIsEnabledProperty = DependencyProperty.RegisterAttached("ScreenTipIsEnabled", typeof(object), typeof(ScreenTipService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the ScreenTipIsEnabled of an element.</summary>
		public static object GetScreenTipIsEnabled(DependencyObject obj) { return (object)obj.GetValue(ScreenTipIsEnabledProperty); }
		/// <summary>Sets the ScreenTipIsEnabled of an element.</summary>
		public static void SetScreenTipIsEnabled(DependencyObject obj, object value) { obj.SetValue(ScreenTipIsEnabledProperty, value); }
	}

	/// <summary>Holds the attached key tip properties.</summary>
	public static class KeyTipService {
		/// <summary>Identifies the attached CustomKeyTipPlacementCallback property.</summary>
		public static readonly DependencyProperty CustomKeyTipPlacementCallbackProperty = DependencyProperty.RegisterAttached("CustomKeyTipPlacementCallback", typeof(object), typeof(KeyTipService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the CustomKeyTipPlacementCallback of an element.</summary>
		public static object GetCustomKeyTipPlacementCallback(DependencyObject obj) { return (object)obj.GetValue(CustomKeyTipPlacementCallbackProperty); }
		/// <summary>Sets the CustomKeyTipPlacementCallback of an element.</summary>
		public static void SetCustomKeyTipPlacementCallback(DependencyObject obj, object value) { obj.SetValue(CustomKeyTipPlacementCallbackProperty, value); }
		/// <summary>Identifies the attached IsKeyTipModeActive property.</summary>
		public static readonly DependencyProperty IsKeyTipModeActiveProperty = DependencyProperty.RegisterAttached("IsKeyTipModeActive", typeof(bool), typeof(KeyTipService), new FrameworkPropertyMetadata(false));
		/// <summary>Gets the IsKeyTipModeActive of an element.</summary>
		public static bool GetIsKeyTipModeActive(DependencyObject obj) { return (bool)obj.GetValue(IsKeyTipModeActiveProperty); }
		/// <summary>Sets the IsKeyTipModeActive of an element.</summary>
		public static void SetIsKeyTipModeActive(DependencyObject obj, bool value) { obj.SetValue(IsKeyTipModeActiveProperty, value); }
		/// <summary>Identifies the attached IsKeyTipScope property.</summary>
		public static readonly DependencyProperty IsKeyTipScopeProperty = DependencyProperty.RegisterAttached("IsKeyTipScope", typeof(bool), typeof(KeyTipService), new FrameworkPropertyMetadata(false));
		/// <summary>Gets the IsKeyTipScope of an element.</summary>
		public static bool GetIsKeyTipScope(DependencyObject obj) { return (bool)obj.GetValue(IsKeyTipScopeProperty); }
		/// <summary>Sets the IsKeyTipScope of an element.</summary>
		public static void SetIsKeyTipScope(DependencyObject obj, bool value) { obj.SetValue(IsKeyTipScopeProperty, value); }
		/// <summary>Identifies the attached KeyTipAccessText property.</summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = DependencyProperty.RegisterAttached("KeyTipAccessText", typeof(string), typeof(KeyTipService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the KeyTipAccessText of an element.</summary>
		public static string GetKeyTipAccessText(DependencyObject obj) { return (string)obj.GetValue(KeyTipAccessTextProperty); }
		/// <summary>Sets the KeyTipAccessText of an element.</summary>
		public static void SetKeyTipAccessText(DependencyObject obj, string value) { obj.SetValue(KeyTipAccessTextProperty, value); }
	}

	/// <summary>Holds the attached popup properties of controls that open a popup.</summary>
	public static class PopupControlService {
		/// <summary>Identifies the attached CustomPopupPlacementCallback property.</summary>
		public static readonly DependencyProperty CustomPopupPlacementCallbackProperty = DependencyProperty.RegisterAttached("CustomPopupPlacementCallback", typeof(CustomPopupPlacementCallback), typeof(PopupControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the CustomPopupPlacementCallback of an element.</summary>
		public static CustomPopupPlacementCallback GetCustomPopupPlacementCallback(DependencyObject obj) { return (CustomPopupPlacementCallback)obj.GetValue(CustomPopupPlacementCallbackProperty); }
		/// <summary>Sets the CustomPopupPlacementCallback of an element.</summary>
		public static void SetCustomPopupPlacementCallback(DependencyObject obj, CustomPopupPlacementCallback value) { obj.SetValue(CustomPopupPlacementCallbackProperty, value); }
		/// <summary>Identifies the attached HasPopup property.</summary>
		public static readonly DependencyProperty HasPopupProperty = DependencyProperty.RegisterAttached("HasPopup", typeof(bool), typeof(PopupControlService), new FrameworkPropertyMetadata(false));
		/// <summary>Gets the HasPopup of an element.</summary>
		public static bool GetHasPopup(DependencyObject obj) { return (bool)obj.GetValue(HasPopupProperty); }
		/// <summary>Sets the HasPopup of an element.</summary>
		public static void SetHasPopup(DependencyObject obj, bool value) { obj.SetValue(HasPopupProperty, value); }
		/// <summary>Identifies the attached IsPopupOpen property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.RegisterAttached("IsPopupOpen", typeof(bool), typeof(PopupControlService), new FrameworkPropertyMetadata(false));
		/// <summary>Gets the IsPopupOpen of an element.</summary>
		public static bool GetIsPopupOpen(DependencyObject obj) { return (bool)obj.GetValue(IsPopupOpenProperty); }
		/// <summary>Sets the IsPopupOpen of an element.</summary>
		public static void SetIsPopupOpen(DependencyObject obj, bool value) { obj.SetValue(IsPopupOpenProperty, value); }
		/// <summary>Identifies the attached PopupContent property.</summary>
		public static readonly DependencyProperty PopupContentProperty = DependencyProperty.RegisterAttached("PopupContent", typeof(object), typeof(PopupControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the PopupContent of an element.</summary>
		public static object GetPopupContent(DependencyObject obj) { return (object)obj.GetValue(PopupContentProperty); }
		/// <summary>Sets the PopupContent of an element.</summary>
		public static void SetPopupContent(DependencyObject obj, object value) { obj.SetValue(PopupContentProperty, value); }
		/// <summary>Identifies the attached PopupContentTemplate property.</summary>
		public static readonly DependencyProperty PopupContentTemplateProperty = DependencyProperty.RegisterAttached("PopupContentTemplate", typeof(DataTemplate), typeof(PopupControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the PopupContentTemplate of an element.</summary>
		public static DataTemplate GetPopupContentTemplate(DependencyObject obj) { return (DataTemplate)obj.GetValue(PopupContentTemplateProperty); }
		/// <summary>Sets the PopupContentTemplate of an element.</summary>
		public static void SetPopupContentTemplate(DependencyObject obj, DataTemplate value) { obj.SetValue(PopupContentTemplateProperty, value); }
		/// <summary>Identifies the attached PopupContentTemplateSelector property.</summary>
		public static readonly DependencyProperty PopupContentTemplateSelectorProperty = DependencyProperty.RegisterAttached("PopupContentTemplateSelector", typeof(DataTemplateSelector), typeof(PopupControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the PopupContentTemplateSelector of an element.</summary>
		public static DataTemplateSelector GetPopupContentTemplateSelector(DependencyObject obj) { return (DataTemplateSelector)obj.GetValue(PopupContentTemplateSelectorProperty); }
		/// <summary>Sets the PopupContentTemplateSelector of an element.</summary>
		public static void SetPopupContentTemplateSelector(DependencyObject obj, DataTemplateSelector value) { obj.SetValue(PopupContentTemplateSelectorProperty, value); }
		/// <summary>Identifies the attached PopupHasBorder property.</summary>
		public static readonly DependencyProperty PopupHasBorderProperty = DependencyProperty.RegisterAttached("PopupHasBorder", typeof(bool), typeof(PopupControlService), new FrameworkPropertyMetadata(false));
		/// <summary>Gets the PopupHasBorder of an element.</summary>
		public static bool GetPopupHasBorder(DependencyObject obj) { return (bool)obj.GetValue(PopupHasBorderProperty); }
		/// <summary>Sets the PopupHasBorder of an element.</summary>
		public static void SetPopupHasBorder(DependencyObject obj, bool value) { obj.SetValue(PopupHasBorderProperty, value); }
		/// <summary>Identifies the attached PopupHorizontalOffset property.</summary>
		public static readonly DependencyProperty PopupHorizontalOffsetProperty = DependencyProperty.RegisterAttached("PopupHorizontalOffset", typeof(double), typeof(PopupControlService), new FrameworkPropertyMetadata(0.0));
		/// <summary>Gets the PopupHorizontalOffset of an element.</summary>
		public static double GetPopupHorizontalOffset(DependencyObject obj) { return (double)obj.GetValue(PopupHorizontalOffsetProperty); }
		/// <summary>Sets the PopupHorizontalOffset of an element.</summary>
		public static void SetPopupHorizontalOffset(DependencyObject obj, double value) { obj.SetValue(PopupHorizontalOffsetProperty, value); }
		/// <summary>Identifies the attached PopupPlacement property.</summary>
		public static readonly DependencyProperty PopupPlacementProperty = DependencyProperty.RegisterAttached("PopupPlacement", typeof(PlacementMode), typeof(PopupControlService), new FrameworkPropertyMetadata(PlacementMode.Bottom));
		/// <summary>Gets the PopupPlacement of an element.</summary>
		public static PlacementMode GetPopupPlacement(DependencyObject obj) { return (PlacementMode)obj.GetValue(PopupPlacementProperty); }
		/// <summary>Sets the PopupPlacement of an element.</summary>
		public static void SetPopupPlacement(DependencyObject obj, PlacementMode value) { obj.SetValue(PopupPlacementProperty, value); }
		/// <summary>Identifies the attached PopupPlacementRectangle property.</summary>
		public static readonly DependencyProperty PopupPlacementRectangleProperty = DependencyProperty.RegisterAttached("PopupPlacementRectangle", typeof(Rect), typeof(PopupControlService), new FrameworkPropertyMetadata(Rect.Empty));
		/// <summary>Gets the PopupPlacementRectangle of an element.</summary>
		public static Rect GetPopupPlacementRectangle(DependencyObject obj) { return (Rect)obj.GetValue(PopupPlacementRectangleProperty); }
		/// <summary>Sets the PopupPlacementRectangle of an element.</summary>
		public static void SetPopupPlacementRectangle(DependencyObject obj, Rect value) { obj.SetValue(PopupPlacementRectangleProperty, value); }
		/// <summary>Identifies the attached PopupPlacementTarget property.</summary>
		public static readonly DependencyProperty PopupPlacementTargetProperty = DependencyProperty.RegisterAttached("PopupPlacementTarget", typeof(UIElement), typeof(PopupControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the PopupPlacementTarget of an element.</summary>
		public static UIElement GetPopupPlacementTarget(DependencyObject obj) { return (UIElement)obj.GetValue(PopupPlacementTargetProperty); }
		/// <summary>Sets the PopupPlacementTarget of an element.</summary>
		public static void SetPopupPlacementTarget(DependencyObject obj, UIElement value) { obj.SetValue(PopupPlacementTargetProperty, value); }
		/// <summary>Identifies the attached PopupResizeMode property.</summary>
		public static readonly DependencyProperty PopupResizeModeProperty = DependencyProperty.RegisterAttached("PopupResizeMode", typeof(ControlResizeMode), typeof(PopupControlService), new FrameworkPropertyMetadata(ControlResizeMode.None));
		/// <summary>Gets the PopupResizeMode of an element.</summary>
		public static ControlResizeMode GetPopupResizeMode(DependencyObject obj) { return (ControlResizeMode)obj.GetValue(PopupResizeModeProperty); }
		/// <summary>Sets the PopupResizeMode of an element.</summary>
		public static void SetPopupResizeMode(DependencyObject obj, ControlResizeMode value) { obj.SetValue(PopupResizeModeProperty, value); }
		/// <summary>Identifies the attached PopupVerticalOffset property.</summary>
		public static readonly DependencyProperty PopupVerticalOffsetProperty = DependencyProperty.RegisterAttached("PopupVerticalOffset", typeof(double), typeof(PopupControlService), new FrameworkPropertyMetadata(0.0));
		/// <summary>Gets the PopupVerticalOffset of an element.</summary>
		public static double GetPopupVerticalOffset(DependencyObject obj) { return (double)obj.GetValue(PopupVerticalOffsetProperty); }
		/// <summary>Sets the PopupVerticalOffset of an element.</summary>
		public static void SetPopupVerticalOffset(DependencyObject obj, double value) { obj.SetValue(PopupVerticalOffsetProperty, value); }
		/// <summary>Identifies the attached StaysOpenOnClick property.</summary>
		public static readonly DependencyProperty StaysOpenOnClickProperty = DependencyProperty.RegisterAttached("StaysOpenOnClick", typeof(bool), typeof(PopupControlService), new FrameworkPropertyMetadata(false));
		/// <summary>Gets the StaysOpenOnClick of an element.</summary>
		public static bool GetStaysOpenOnClick(DependencyObject obj) { return (bool)obj.GetValue(StaysOpenOnClickProperty); }
		/// <summary>Sets the StaysOpenOnClick of an element.</summary>
		public static void SetStaysOpenOnClick(DependencyObject obj, bool value) { obj.SetValue(StaysOpenOnClickProperty, value); }
	}

	/// <summary>Holds whether a control can be cloned to the quick access toolbar.</summary>
	public static class CloneService {
		/// <summary>Identifies the attached CanCloneToQuickAccessToolBar property.</summary>
		public static readonly DependencyProperty CanCloneToQuickAccessToolBarProperty = DependencyProperty.RegisterAttached("CanCloneToQuickAccessToolBar", typeof(bool), typeof(CloneService), new FrameworkPropertyMetadata(false));
		/// <summary>Gets the CanCloneToQuickAccessToolBar of an element.</summary>
		public static bool GetCanCloneToQuickAccessToolBar(DependencyObject obj) { return (bool)obj.GetValue(CanCloneToQuickAccessToolBarProperty); }
		/// <summary>Sets the CanCloneToQuickAccessToolBar of an element.</summary>
		public static void SetCanCloneToQuickAccessToolBar(DependencyObject obj, bool value) { obj.SetValue(CanCloneToQuickAccessToolBarProperty, value); }
	}

	/// <summary>Shows mini toolbars.</summary>
	public static class MiniToolBarService {
		/// <summary>Shows the mini toolbar in a popup placed at a point relative to a target element.</summary>
		public static void Show(MiniToolBar miniToolBar, UIElement placementTarget, Point location) {
			var popup = miniToolBar.Parent as System.Windows.Controls.Primitives.Popup;
			if (popup == null)
				popup = new System.Windows.Controls.Primitives.Popup() { Child = miniToolBar, StaysOpen = false };
			popup.PlacementTarget = placementTarget;
			popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Relative;
			popup.HorizontalOffset = location.X;
			popup.VerticalOffset = location.Y;
			popup.IsOpen = true;
		}
	}
}
