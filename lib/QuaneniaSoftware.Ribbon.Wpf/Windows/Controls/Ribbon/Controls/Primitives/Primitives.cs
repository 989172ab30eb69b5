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
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {

	/// <summary>The base of ribbon controls.</summary>
	public class ControlBase : Control {
		/// <summary>Identifies the <see cref="CommandParameter"/> dependency property.</summary>
		public static readonly DependencyProperty CommandParameterProperty = UI.RibbonControlService.CommandParameterProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the command parameter.</summary>
		public object CommandParameter { get { return (object)this.GetValue(CommandParameterProperty); } set { this.SetValue(CommandParameterProperty, value); } }

		/// <summary>Identifies the <see cref="Command"/> dependency property.</summary>
		public static readonly DependencyProperty CommandProperty = UI.RibbonControlService.CommandProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the command.</summary>
		public ICommand Command { get { return (ICommand)this.GetValue(CommandProperty); } set { this.SetValue(CommandProperty, value); } }

		/// <summary>Identifies the <see cref="CommandTarget"/> dependency property.</summary>
		public static readonly DependencyProperty CommandTargetProperty = UI.RibbonControlService.CommandTargetProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the command target.</summary>
		public IInputElement CommandTarget { get { return (IInputElement)this.GetValue(CommandTargetProperty); } set { this.SetValue(CommandTargetProperty, value); } }

		/// <summary>Identifies the <see cref="Context"/> dependency property.</summary>
		public static readonly DependencyProperty ContextProperty = UI.RibbonControlService.ContextProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the context.</summary>
		public ControlContext Context { get { return (ControlContext)this.GetValue(ContextProperty); } set { this.SetValue(ContextProperty, value); } }

		/// <summary>Identifies the <see cref="HasImage"/> dependency property.</summary>
		public static readonly DependencyProperty HasImageProperty = UI.RibbonControlService.HasImageProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the has image.</summary>
		public bool HasImage { get { return (bool)this.GetValue(HasImageProperty); } set { this.SetValue(HasImageProperty, value); } }

		/// <summary>Identifies the <see cref="HasLabel"/> dependency property.</summary>
		public static readonly DependencyProperty HasLabelProperty = UI.RibbonControlService.HasLabelProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the has label.</summary>
		public bool HasLabel { get { return (bool)this.GetValue(HasLabelProperty); } set { this.SetValue(HasLabelProperty, value); } }

		/// <summary>Identifies the <see cref="Id"/> dependency property.</summary>
		public static readonly DependencyProperty IdProperty = UI.RibbonControlService.IdProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the id.</summary>
		public string Id { get { return (string)this.GetValue(IdProperty); } set { this.SetValue(IdProperty, value); } }

		/// <summary>Identifies the <see cref="ImageSourceLarge"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceLargeProperty = UI.RibbonControlService.ImageSourceLargeProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the image source large.</summary>
		public ImageSource ImageSourceLarge { get { return (ImageSource)this.GetValue(ImageSourceLargeProperty); } set { this.SetValue(ImageSourceLargeProperty, value); } }

		/// <summary>Identifies the <see cref="ImageSourceSmall"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceSmallProperty = UI.RibbonControlService.ImageSourceSmallProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the image source small.</summary>
		public ImageSource ImageSourceSmall { get { return (ImageSource)this.GetValue(ImageSourceSmallProperty); } set { this.SetValue(ImageSourceSmallProperty, value); } }

		/// <summary>Identifies the <see cref="IsHighlighted"/> dependency property.</summary>
		public static readonly DependencyProperty IsHighlightedProperty = UI.RibbonControlService.IsHighlightedProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the is highlighted.</summary>
		public bool IsHighlighted { get { return (bool)this.GetValue(IsHighlightedProperty); } set { this.SetValue(IsHighlightedProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipAccessText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = UI.KeyTipService.KeyTipAccessTextProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the key tip access text.</summary>
		public string KeyTipAccessText { get { return (string)this.GetValue(KeyTipAccessTextProperty); } set { this.SetValue(KeyTipAccessTextProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = UI.RibbonControlService.LabelProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipDescription"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipDescriptionProperty = UI.ScreenTipService.ScreenTipDescriptionProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the screen tip description.</summary>
		public string ScreenTipDescription { get { return (string)this.GetValue(ScreenTipDescriptionProperty); } set { this.SetValue(ScreenTipDescriptionProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipFooter"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipFooterProperty = UI.ScreenTipService.ScreenTipFooterProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the screen tip footer.</summary>
		public string ScreenTipFooter { get { return (string)this.GetValue(ScreenTipFooterProperty); } set { this.SetValue(ScreenTipFooterProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHeader"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHeaderProperty = UI.ScreenTipService.ScreenTipHeaderProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the screen tip header.</summary>
		public string ScreenTipHeader { get { return (string)this.GetValue(ScreenTipHeaderProperty); } set { this.SetValue(ScreenTipHeaderProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHelpUri"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHelpUriProperty = UI.ScreenTipService.ScreenTipHelpUriProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the screen tip help uri.</summary>
		public object ScreenTipHelpUri { get { return (object)this.GetValue(ScreenTipHelpUriProperty); } set { this.SetValue(ScreenTipHelpUriProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipImageSourceProperty = UI.ScreenTipService.ScreenTipImageSourceProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the screen tip image source.</summary>
		public ImageSource ScreenTipImageSource { get { return (ImageSource)this.GetValue(ScreenTipImageSourceProperty); } set { this.SetValue(ScreenTipImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="VariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty VariantSizeProperty = UI.RibbonControlService.VariantSizeProperty.AddOwner(typeof(ControlBase));
		/// <summary>Gets or sets the variant size.</summary>
		public VariantSize VariantSize { get { return (VariantSize)this.GetValue(VariantSizeProperty); } set { this.SetValue(VariantSizeProperty, value); } }
	}

	/// <summary>The base of ribbon buttons.</summary>
	public class ButtonBase : ControlBase {
		/// <summary>Identifies the <see cref="ClickMode"/> dependency property.</summary>
		public static readonly DependencyProperty ClickModeProperty = DependencyProperty.Register(nameof(ClickMode), typeof(ClickMode), typeof(ButtonBase), new FrameworkPropertyMetadata(ClickMode.Release));
		/// <summary>Gets or sets the click mode.</summary>
		public ClickMode ClickMode { get { return (ClickMode)this.GetValue(ClickModeProperty); } set { this.SetValue(ClickModeProperty, value); } }

		/// <summary>Identifies the <see cref="HasPopup"/> dependency property.</summary>
		public static readonly DependencyProperty HasPopupProperty = UI.PopupControlService.HasPopupProperty.AddOwner(typeof(ButtonBase));
		/// <summary>Gets or sets the has popup.</summary>
		public bool HasPopup { get { return (bool)this.GetValue(HasPopupProperty); } set { this.SetValue(HasPopupProperty, value); } }

		/// <summary>Identifies the <see cref="ImageSourceSmallSize"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceSmallSizeProperty = DependencyProperty.Register(nameof(ImageSourceSmallSize), typeof(Size), typeof(ButtonBase), new FrameworkPropertyMetadata(new Size(16, 16)));
		/// <summary>Gets or sets the image source small size.</summary>
		public Size ImageSourceSmallSize { get { return (Size)this.GetValue(ImageSourceSmallSizeProperty); } set { this.SetValue(ImageSourceSmallSizeProperty, value); } }

		/// <summary>Identifies the <see cref="InputGestureText"/> dependency property.</summary>
		public static readonly DependencyProperty InputGestureTextProperty = DependencyProperty.Register(nameof(InputGestureText), typeof(string), typeof(ButtonBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the input gesture text.</summary>
		public string InputGestureText { get { return (string)this.GetValue(InputGestureTextProperty); } set { this.SetValue(InputGestureTextProperty, value); } }

		/// <summary>Identifies the <see cref="IsChecked"/> dependency property.</summary>
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool?), typeof(ButtonBase), new FrameworkPropertyMetadata((bool?)false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is checked.</summary>
		public bool? IsChecked { get { return (bool?)this.GetValue(IsCheckedProperty); } set { this.SetValue(IsCheckedProperty, value); } }

		/// <summary>Identifies the <see cref="IsPressed"/> dependency property.</summary>
		public static readonly DependencyProperty IsPressedProperty = DependencyProperty.Register(nameof(IsPressed), typeof(bool), typeof(ButtonBase), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is pressed.</summary>
		public bool IsPressed { get { return (bool)this.GetValue(IsPressedProperty); } set { this.SetValue(IsPressedProperty, value); } }

		/// <summary>Identifies the <see cref="MenuItemDescription"/> dependency property.</summary>
		public static readonly DependencyProperty MenuItemDescriptionProperty = UI.RibbonControlService.MenuItemDescriptionProperty.AddOwner(typeof(ButtonBase));
		/// <summary>Gets or sets the menu item description.</summary>
		public string MenuItemDescription { get { return (string)this.GetValue(MenuItemDescriptionProperty); } set { this.SetValue(MenuItemDescriptionProperty, value); } }

		/// <summary>Identifies the <see cref="StaysOpenOnClick"/> dependency property.</summary>
		public static readonly DependencyProperty StaysOpenOnClickProperty = UI.PopupControlService.StaysOpenOnClickProperty.AddOwner(typeof(ButtonBase));
		/// <summary>Gets or sets the stays open on click.</summary>
		public bool StaysOpenOnClick { get { return (bool)this.GetValue(StaysOpenOnClickProperty); } set { this.SetValue(StaysOpenOnClickProperty, value); } }
		/// <summary>Identifies the <see cref="Click"/> routed event.</summary>
		public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent(nameof(Click), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ButtonBase));
		/// <summary>Occurs when the button is clicked.</summary>
		public event RoutedEventHandler Click {
			add { this.AddHandler(ClickEvent, value); }
			remove { this.RemoveHandler(ClickEvent, value); }
		}
	}

	/// <summary>The base of ribbon buttons that open a popup.</summary>
	public class PopupButtonBase : ButtonBase {
		/// <summary>Identifies the <see cref="AutoDisableWhenPopupContentIsDisabled"/> dependency property.</summary>
		public static readonly DependencyProperty AutoDisableWhenPopupContentIsDisabledProperty = DependencyProperty.Register(nameof(AutoDisableWhenPopupContentIsDisabled), typeof(bool), typeof(PopupButtonBase), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the auto disable when popup content is disabled.</summary>
		public bool AutoDisableWhenPopupContentIsDisabled { get { return (bool)this.GetValue(AutoDisableWhenPopupContentIsDisabledProperty); } set { this.SetValue(AutoDisableWhenPopupContentIsDisabledProperty, value); } }

		/// <summary>Identifies the <see cref="CustomPopupPlacementCallback"/> dependency property.</summary>
		public static readonly DependencyProperty CustomPopupPlacementCallbackProperty = UI.PopupControlService.CustomPopupPlacementCallbackProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the custom popup placement callback.</summary>
		public CustomPopupPlacementCallback CustomPopupPlacementCallback { get { return (CustomPopupPlacementCallback)this.GetValue(CustomPopupPlacementCallbackProperty); } set { this.SetValue(CustomPopupPlacementCallbackProperty, value); } }

		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = UI.PopupControlService.IsPopupOpenProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the is popup open.</summary>
		public bool IsPopupOpen { get { return (bool)this.GetValue(IsPopupOpenProperty); } set { this.SetValue(IsPopupOpenProperty, value); } }

		/// <summary>Identifies the <see cref="PopupContent"/> dependency property.</summary>
		public static readonly DependencyProperty PopupContentProperty = UI.PopupControlService.PopupContentProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup content.</summary>
		public object PopupContent { get { return (object)this.GetValue(PopupContentProperty); } set { this.SetValue(PopupContentProperty, value); } }

		/// <summary>Identifies the <see cref="PopupContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty PopupContentTemplateProperty = UI.PopupControlService.PopupContentTemplateProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup content template.</summary>
		public DataTemplate PopupContentTemplate { get { return (DataTemplate)this.GetValue(PopupContentTemplateProperty); } set { this.SetValue(PopupContentTemplateProperty, value); } }

		/// <summary>Identifies the <see cref="PopupContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty PopupContentTemplateSelectorProperty = UI.PopupControlService.PopupContentTemplateSelectorProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup content template selector.</summary>
		public DataTemplateSelector PopupContentTemplateSelector { get { return (DataTemplateSelector)this.GetValue(PopupContentTemplateSelectorProperty); } set { this.SetValue(PopupContentTemplateSelectorProperty, value); } }

		/// <summary>Identifies the <see cref="PopupHasBorder"/> dependency property.</summary>
		public static readonly DependencyProperty PopupHasBorderProperty = UI.PopupControlService.PopupHasBorderProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup has border.</summary>
		public bool PopupHasBorder { get { return (bool)this.GetValue(PopupHasBorderProperty); } set { this.SetValue(PopupHasBorderProperty, value); } }

		/// <summary>Identifies the <see cref="PopupHorizontalOffset"/> dependency property.</summary>
		public static readonly DependencyProperty PopupHorizontalOffsetProperty = UI.PopupControlService.PopupHorizontalOffsetProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup horizontal offset.</summary>
		public double PopupHorizontalOffset { get { return (double)this.GetValue(PopupHorizontalOffsetProperty); } set { this.SetValue(PopupHorizontalOffsetProperty, value); } }

		/// <summary>Identifies the <see cref="PopupPlacement"/> dependency property.</summary>
		public static readonly DependencyProperty PopupPlacementProperty = UI.PopupControlService.PopupPlacementProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup placement.</summary>
		public PlacementMode PopupPlacement { get { return (PlacementMode)this.GetValue(PopupPlacementProperty); } set { this.SetValue(PopupPlacementProperty, value); } }

		/// <summary>Identifies the <see cref="PopupPlacementRectangle"/> dependency property.</summary>
		public static readonly DependencyProperty PopupPlacementRectangleProperty = UI.PopupControlService.PopupPlacementRectangleProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup placement rectangle.</summary>
		public Rect PopupPlacementRectangle { get { return (Rect)this.GetValue(PopupPlacementRectangleProperty); } set { this.SetValue(PopupPlacementRectangleProperty, value); } }

		/// <summary>Identifies the <see cref="PopupPlacementTarget"/> dependency property.</summary>
		public static readonly DependencyProperty PopupPlacementTargetProperty = UI.PopupControlService.PopupPlacementTargetProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup placement target.</summary>
		public UIElement PopupPlacementTarget { get { return (UIElement)this.GetValue(PopupPlacementTargetProperty); } set { this.SetValue(PopupPlacementTargetProperty, value); } }

		/// <summary>Identifies the <see cref="PopupResizeMode"/> dependency property.</summary>
		public static readonly DependencyProperty PopupResizeModeProperty = UI.PopupControlService.PopupResizeModeProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup resize mode.</summary>
		public ControlResizeMode PopupResizeMode { get { return (ControlResizeMode)this.GetValue(PopupResizeModeProperty); } set { this.SetValue(PopupResizeModeProperty, value); } }

		/// <summary>Identifies the <see cref="PopupVerticalOffset"/> dependency property.</summary>
		public static readonly DependencyProperty PopupVerticalOffsetProperty = UI.PopupControlService.PopupVerticalOffsetProperty.AddOwner(typeof(PopupButtonBase));
		/// <summary>Gets or sets the popup vertical offset.</summary>
		public double PopupVerticalOffset { get { return (double)this.GetValue(PopupVerticalOffsetProperty); } set { this.SetValue(PopupVerticalOffsetProperty, value); } }
	}

	/// <summary>The application button of a ribbon.</summary>
	public class ApplicationButton : PopupButtonBase {}

	/// <summary>An item of a ribbon menu.</summary>
	public class MenuItem : ButtonBase {
		/// <summary>Identifies the <see cref="IsContentEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsContentEnabledProperty = DependencyProperty.Register(nameof(IsContentEnabled), typeof(bool), typeof(MenuItem), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is content enabled.</summary>
		public bool IsContentEnabled { get { return (bool)this.GetValue(IsContentEnabledProperty); } set { this.SetValue(IsContentEnabledProperty, value); } }

		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = UI.PopupControlService.IsPopupOpenProperty.AddOwner(typeof(MenuItem));
		/// <summary>Gets or sets the is popup open.</summary>
		public bool IsPopupOpen { get { return (bool)this.GetValue(IsPopupOpenProperty); } set { this.SetValue(IsPopupOpenProperty, value); } }
	}

	/// <summary>The base of ribbon controls with items.</summary>
	public class ItemsControlBase : ItemsControl {
		/// <summary>Identifies the <see cref="CommandParameter"/> dependency property.</summary>
		public static readonly DependencyProperty CommandParameterProperty = UI.RibbonControlService.CommandParameterProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the command parameter.</summary>
		public object CommandParameter { get { return (object)this.GetValue(CommandParameterProperty); } set { this.SetValue(CommandParameterProperty, value); } }

		/// <summary>Identifies the <see cref="Command"/> dependency property.</summary>
		public static readonly DependencyProperty CommandProperty = UI.RibbonControlService.CommandProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the command.</summary>
		public ICommand Command { get { return (ICommand)this.GetValue(CommandProperty); } set { this.SetValue(CommandProperty, value); } }

		/// <summary>Identifies the <see cref="CommandTarget"/> dependency property.</summary>
		public static readonly DependencyProperty CommandTargetProperty = UI.RibbonControlService.CommandTargetProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the command target.</summary>
		public IInputElement CommandTarget { get { return (IInputElement)this.GetValue(CommandTargetProperty); } set { this.SetValue(CommandTargetProperty, value); } }

		/// <summary>Identifies the <see cref="Context"/> dependency property.</summary>
		public static readonly DependencyProperty ContextProperty = UI.RibbonControlService.ContextProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the context.</summary>
		public ControlContext Context { get { return (ControlContext)this.GetValue(ContextProperty); } set { this.SetValue(ContextProperty, value); } }

		/// <summary>Identifies the <see cref="HasImage"/> dependency property.</summary>
		public static readonly DependencyProperty HasImageProperty = UI.RibbonControlService.HasImageProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the has image.</summary>
		public bool HasImage { get { return (bool)this.GetValue(HasImageProperty); } set { this.SetValue(HasImageProperty, value); } }

		/// <summary>Identifies the <see cref="HasLabel"/> dependency property.</summary>
		public static readonly DependencyProperty HasLabelProperty = UI.RibbonControlService.HasLabelProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the has label.</summary>
		public bool HasLabel { get { return (bool)this.GetValue(HasLabelProperty); } set { this.SetValue(HasLabelProperty, value); } }

		/// <summary>Identifies the <see cref="Id"/> dependency property.</summary>
		public static readonly DependencyProperty IdProperty = UI.RibbonControlService.IdProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the id.</summary>
		public string Id { get { return (string)this.GetValue(IdProperty); } set { this.SetValue(IdProperty, value); } }

		/// <summary>Identifies the <see cref="ImageSourceLarge"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceLargeProperty = UI.RibbonControlService.ImageSourceLargeProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the image source large.</summary>
		public ImageSource ImageSourceLarge { get { return (ImageSource)this.GetValue(ImageSourceLargeProperty); } set { this.SetValue(ImageSourceLargeProperty, value); } }

		/// <summary>Identifies the <see cref="ImageSourceSmall"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceSmallProperty = UI.RibbonControlService.ImageSourceSmallProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the image source small.</summary>
		public ImageSource ImageSourceSmall { get { return (ImageSource)this.GetValue(ImageSourceSmallProperty); } set { this.SetValue(ImageSourceSmallProperty, value); } }

		/// <summary>Identifies the <see cref="IsHighlighted"/> dependency property.</summary>
		public static readonly DependencyProperty IsHighlightedProperty = UI.RibbonControlService.IsHighlightedProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the is highlighted.</summary>
		public bool IsHighlighted { get { return (bool)this.GetValue(IsHighlightedProperty); } set { this.SetValue(IsHighlightedProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipAccessText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = UI.KeyTipService.KeyTipAccessTextProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the key tip access text.</summary>
		public string KeyTipAccessText { get { return (string)this.GetValue(KeyTipAccessTextProperty); } set { this.SetValue(KeyTipAccessTextProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = UI.RibbonControlService.LabelProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipDescription"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipDescriptionProperty = UI.ScreenTipService.ScreenTipDescriptionProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the screen tip description.</summary>
		public string ScreenTipDescription { get { return (string)this.GetValue(ScreenTipDescriptionProperty); } set { this.SetValue(ScreenTipDescriptionProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipFooter"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipFooterProperty = UI.ScreenTipService.ScreenTipFooterProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the screen tip footer.</summary>
		public string ScreenTipFooter { get { return (string)this.GetValue(ScreenTipFooterProperty); } set { this.SetValue(ScreenTipFooterProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHeader"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHeaderProperty = UI.ScreenTipService.ScreenTipHeaderProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the screen tip header.</summary>
		public string ScreenTipHeader { get { return (string)this.GetValue(ScreenTipHeaderProperty); } set { this.SetValue(ScreenTipHeaderProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHelpUri"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHelpUriProperty = UI.ScreenTipService.ScreenTipHelpUriProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the screen tip help uri.</summary>
		public object ScreenTipHelpUri { get { return (object)this.GetValue(ScreenTipHelpUriProperty); } set { this.SetValue(ScreenTipHelpUriProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipImageSourceProperty = UI.ScreenTipService.ScreenTipImageSourceProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the screen tip image source.</summary>
		public ImageSource ScreenTipImageSource { get { return (ImageSource)this.GetValue(ScreenTipImageSourceProperty); } set { this.SetValue(ScreenTipImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="VariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty VariantSizeProperty = UI.RibbonControlService.VariantSizeProperty.AddOwner(typeof(ItemsControlBase));
		/// <summary>Gets or sets the variant size.</summary>
		public VariantSize VariantSize { get { return (VariantSize)this.GetValue(VariantSizeProperty); } set { this.SetValue(VariantSizeProperty, value); } }
	}

	/// <summary>The base of ribbon combo boxes.</summary>
	public class ComboBoxBase : System.Windows.Controls.ComboBox {
		/// <summary>Identifies the <see cref="CommandParameter"/> dependency property.</summary>
		public static readonly DependencyProperty CommandParameterProperty = UI.RibbonControlService.CommandParameterProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the command parameter.</summary>
		public object CommandParameter { get { return (object)this.GetValue(CommandParameterProperty); } set { this.SetValue(CommandParameterProperty, value); } }

		/// <summary>Identifies the <see cref="Command"/> dependency property.</summary>
		public static readonly DependencyProperty CommandProperty = UI.RibbonControlService.CommandProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the command.</summary>
		public ICommand Command { get { return (ICommand)this.GetValue(CommandProperty); } set { this.SetValue(CommandProperty, value); } }

		/// <summary>Identifies the <see cref="CommandTarget"/> dependency property.</summary>
		public static readonly DependencyProperty CommandTargetProperty = UI.RibbonControlService.CommandTargetProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the command target.</summary>
		public IInputElement CommandTarget { get { return (IInputElement)this.GetValue(CommandTargetProperty); } set { this.SetValue(CommandTargetProperty, value); } }

		/// <summary>Identifies the <see cref="Context"/> dependency property.</summary>
		public static readonly DependencyProperty ContextProperty = UI.RibbonControlService.ContextProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the context.</summary>
		public ControlContext Context { get { return (ControlContext)this.GetValue(ContextProperty); } set { this.SetValue(ContextProperty, value); } }

		/// <summary>Identifies the <see cref="HasImage"/> dependency property.</summary>
		public static readonly DependencyProperty HasImageProperty = UI.RibbonControlService.HasImageProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the has image.</summary>
		public bool HasImage { get { return (bool)this.GetValue(HasImageProperty); } set { this.SetValue(HasImageProperty, value); } }

		/// <summary>Identifies the <see cref="HasLabel"/> dependency property.</summary>
		public static readonly DependencyProperty HasLabelProperty = UI.RibbonControlService.HasLabelProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the has label.</summary>
		public bool HasLabel { get { return (bool)this.GetValue(HasLabelProperty); } set { this.SetValue(HasLabelProperty, value); } }

		/// <summary>Identifies the <see cref="Hint"/> dependency property.</summary>
		public static readonly DependencyProperty HintProperty = DependencyProperty.Register(nameof(Hint), typeof(object), typeof(ComboBoxBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the hint.</summary>
		public object Hint { get { return (object)this.GetValue(HintProperty); } set { this.SetValue(HintProperty, value); } }

		/// <summary>Identifies the <see cref="HintTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty HintTemplateProperty = DependencyProperty.Register(nameof(HintTemplate), typeof(DataTemplate), typeof(ComboBoxBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the hint template.</summary>
		public DataTemplate HintTemplate { get { return (DataTemplate)this.GetValue(HintTemplateProperty); } set { this.SetValue(HintTemplateProperty, value); } }

		/// <summary>Identifies the <see cref="HintTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty HintTemplateSelectorProperty = DependencyProperty.Register(nameof(HintTemplateSelector), typeof(DataTemplateSelector), typeof(ComboBoxBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the hint template selector.</summary>
		public DataTemplateSelector HintTemplateSelector { get { return (DataTemplateSelector)this.GetValue(HintTemplateSelectorProperty); } set { this.SetValue(HintTemplateSelectorProperty, value); } }

		/// <summary>Identifies the <see cref="Id"/> dependency property.</summary>
		public static readonly DependencyProperty IdProperty = UI.RibbonControlService.IdProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the id.</summary>
		public string Id { get { return (string)this.GetValue(IdProperty); } set { this.SetValue(IdProperty, value); } }

		/// <summary>Identifies the <see cref="ImageSourceLarge"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceLargeProperty = UI.RibbonControlService.ImageSourceLargeProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the image source large.</summary>
		public ImageSource ImageSourceLarge { get { return (ImageSource)this.GetValue(ImageSourceLargeProperty); } set { this.SetValue(ImageSourceLargeProperty, value); } }

		/// <summary>Identifies the <see cref="ImageSourceSmall"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceSmallProperty = UI.RibbonControlService.ImageSourceSmallProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the image source small.</summary>
		public ImageSource ImageSourceSmall { get { return (ImageSource)this.GetValue(ImageSourceSmallProperty); } set { this.SetValue(ImageSourceSmallProperty, value); } }

		/// <summary>Identifies the <see cref="IsHighlighted"/> dependency property.</summary>
		public static readonly DependencyProperty IsHighlightedProperty = UI.RibbonControlService.IsHighlightedProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the is highlighted.</summary>
		public bool IsHighlighted { get { return (bool)this.GetValue(IsHighlightedProperty); } set { this.SetValue(IsHighlightedProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipAccessText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = UI.KeyTipService.KeyTipAccessTextProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the key tip access text.</summary>
		public string KeyTipAccessText { get { return (string)this.GetValue(KeyTipAccessTextProperty); } set { this.SetValue(KeyTipAccessTextProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = UI.RibbonControlService.LabelProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipDescription"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipDescriptionProperty = UI.ScreenTipService.ScreenTipDescriptionProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the screen tip description.</summary>
		public string ScreenTipDescription { get { return (string)this.GetValue(ScreenTipDescriptionProperty); } set { this.SetValue(ScreenTipDescriptionProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipFooter"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipFooterProperty = UI.ScreenTipService.ScreenTipFooterProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the screen tip footer.</summary>
		public string ScreenTipFooter { get { return (string)this.GetValue(ScreenTipFooterProperty); } set { this.SetValue(ScreenTipFooterProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHeader"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHeaderProperty = UI.ScreenTipService.ScreenTipHeaderProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the screen tip header.</summary>
		public string ScreenTipHeader { get { return (string)this.GetValue(ScreenTipHeaderProperty); } set { this.SetValue(ScreenTipHeaderProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHelpUri"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHelpUriProperty = UI.ScreenTipService.ScreenTipHelpUriProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the screen tip help uri.</summary>
		public object ScreenTipHelpUri { get { return (object)this.GetValue(ScreenTipHelpUriProperty); } set { this.SetValue(ScreenTipHelpUriProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipImageSourceProperty = UI.ScreenTipService.ScreenTipImageSourceProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the screen tip image source.</summary>
		public ImageSource ScreenTipImageSource { get { return (ImageSource)this.GetValue(ScreenTipImageSourceProperty); } set { this.SetValue(ScreenTipImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="VariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty VariantSizeProperty = UI.RibbonControlService.VariantSizeProperty.AddOwner(typeof(ComboBoxBase));
		/// <summary>Gets or sets the variant size.</summary>
		public VariantSize VariantSize { get { return (VariantSize)this.GetValue(VariantSizeProperty); } set { this.SetValue(VariantSizeProperty, value); } }
	}

	/// <summary>The base of ribbon text boxes.</summary>
	public class TextBoxBase : System.Windows.Controls.TextBox {
		/// <summary>Identifies the <see cref="CommandParameter"/> dependency property.</summary>
		public static readonly DependencyProperty CommandParameterProperty = UI.RibbonControlService.CommandParameterProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the command parameter.</summary>
		public object CommandParameter { get { return (object)this.GetValue(CommandParameterProperty); } set { this.SetValue(CommandParameterProperty, value); } }

		/// <summary>Identifies the <see cref="Command"/> dependency property.</summary>
		public static readonly DependencyProperty CommandProperty = UI.RibbonControlService.CommandProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the command.</summary>
		public ICommand Command { get { return (ICommand)this.GetValue(CommandProperty); } set { this.SetValue(CommandProperty, value); } }

		/// <summary>Identifies the <see cref="CommandTarget"/> dependency property.</summary>
		public static readonly DependencyProperty CommandTargetProperty = UI.RibbonControlService.CommandTargetProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the command target.</summary>
		public IInputElement CommandTarget { get { return (IInputElement)this.GetValue(CommandTargetProperty); } set { this.SetValue(CommandTargetProperty, value); } }

		/// <summary>Identifies the <see cref="Context"/> dependency property.</summary>
		public static readonly DependencyProperty ContextProperty = UI.RibbonControlService.ContextProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the context.</summary>
		public ControlContext Context { get { return (ControlContext)this.GetValue(ContextProperty); } set { this.SetValue(ContextProperty, value); } }

		/// <summary>Identifies the <see cref="HasImage"/> dependency property.</summary>
		public static readonly DependencyProperty HasImageProperty = UI.RibbonControlService.HasImageProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the has image.</summary>
		public bool HasImage { get { return (bool)this.GetValue(HasImageProperty); } set { this.SetValue(HasImageProperty, value); } }

		/// <summary>Identifies the <see cref="HasLabel"/> dependency property.</summary>
		public static readonly DependencyProperty HasLabelProperty = UI.RibbonControlService.HasLabelProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the has label.</summary>
		public bool HasLabel { get { return (bool)this.GetValue(HasLabelProperty); } set { this.SetValue(HasLabelProperty, value); } }

		/// <summary>Identifies the <see cref="Hint"/> dependency property.</summary>
		public static readonly DependencyProperty HintProperty = DependencyProperty.Register(nameof(Hint), typeof(object), typeof(TextBoxBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the hint.</summary>
		public object Hint { get { return (object)this.GetValue(HintProperty); } set { this.SetValue(HintProperty, value); } }

		/// <summary>Identifies the <see cref="HintTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty HintTemplateProperty = DependencyProperty.Register(nameof(HintTemplate), typeof(DataTemplate), typeof(TextBoxBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the hint template.</summary>
		public DataTemplate HintTemplate { get { return (DataTemplate)this.GetValue(HintTemplateProperty); } set { this.SetValue(HintTemplateProperty, value); } }

		/// <summary>Identifies the <see cref="HintTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty HintTemplateSelectorProperty = DependencyProperty.Register(nameof(HintTemplateSelector), typeof(DataTemplateSelector), typeof(TextBoxBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the hint template selector.</summary>
		public DataTemplateSelector HintTemplateSelector { get { return (DataTemplateSelector)this.GetValue(HintTemplateSelectorProperty); } set { this.SetValue(HintTemplateSelectorProperty, value); } }

		/// <summary>Identifies the <see cref="Id"/> dependency property.</summary>
		public static readonly DependencyProperty IdProperty = UI.RibbonControlService.IdProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the id.</summary>
		public string Id { get { return (string)this.GetValue(IdProperty); } set { this.SetValue(IdProperty, value); } }

		/// <summary>Identifies the <see cref="ImageSourceLarge"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceLargeProperty = UI.RibbonControlService.ImageSourceLargeProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the image source large.</summary>
		public ImageSource ImageSourceLarge { get { return (ImageSource)this.GetValue(ImageSourceLargeProperty); } set { this.SetValue(ImageSourceLargeProperty, value); } }

		/// <summary>Identifies the <see cref="ImageSourceSmall"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceSmallProperty = UI.RibbonControlService.ImageSourceSmallProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the image source small.</summary>
		public ImageSource ImageSourceSmall { get { return (ImageSource)this.GetValue(ImageSourceSmallProperty); } set { this.SetValue(ImageSourceSmallProperty, value); } }

		/// <summary>Identifies the <see cref="IsHighlighted"/> dependency property.</summary>
		public static readonly DependencyProperty IsHighlightedProperty = UI.RibbonControlService.IsHighlightedProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the is highlighted.</summary>
		public bool IsHighlighted { get { return (bool)this.GetValue(IsHighlightedProperty); } set { this.SetValue(IsHighlightedProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipAccessText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = UI.KeyTipService.KeyTipAccessTextProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the key tip access text.</summary>
		public string KeyTipAccessText { get { return (string)this.GetValue(KeyTipAccessTextProperty); } set { this.SetValue(KeyTipAccessTextProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = UI.RibbonControlService.LabelProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipDescription"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipDescriptionProperty = UI.ScreenTipService.ScreenTipDescriptionProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the screen tip description.</summary>
		public string ScreenTipDescription { get { return (string)this.GetValue(ScreenTipDescriptionProperty); } set { this.SetValue(ScreenTipDescriptionProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipFooter"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipFooterProperty = UI.ScreenTipService.ScreenTipFooterProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the screen tip footer.</summary>
		public string ScreenTipFooter { get { return (string)this.GetValue(ScreenTipFooterProperty); } set { this.SetValue(ScreenTipFooterProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHeader"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHeaderProperty = UI.ScreenTipService.ScreenTipHeaderProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the screen tip header.</summary>
		public string ScreenTipHeader { get { return (string)this.GetValue(ScreenTipHeaderProperty); } set { this.SetValue(ScreenTipHeaderProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipHelpUri"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipHelpUriProperty = UI.ScreenTipService.ScreenTipHelpUriProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the screen tip help uri.</summary>
		public object ScreenTipHelpUri { get { return (object)this.GetValue(ScreenTipHelpUriProperty); } set { this.SetValue(ScreenTipHelpUriProperty, value); } }

		/// <summary>Identifies the <see cref="ScreenTipImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ScreenTipImageSourceProperty = UI.ScreenTipService.ScreenTipImageSourceProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the screen tip image source.</summary>
		public ImageSource ScreenTipImageSource { get { return (ImageSource)this.GetValue(ScreenTipImageSourceProperty); } set { this.SetValue(ScreenTipImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="VariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty VariantSizeProperty = UI.RibbonControlService.VariantSizeProperty.AddOwner(typeof(TextBoxBase));
		/// <summary>Gets or sets the variant size.</summary>
		public VariantSize VariantSize { get { return (VariantSize)this.GetValue(VariantSizeProperty); } set { this.SetValue(VariantSizeProperty, value); } }
	}

	/// <summary>The base of ribbon galleries.</summary>
	public class GalleryBase : ItemsControlBase {
		/// <summary>Identifies the <see cref="ActiveItem"/> dependency property.</summary>
		public static readonly DependencyProperty ActiveItemProperty = DependencyProperty.Register(nameof(ActiveItem), typeof(object), typeof(GalleryBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the active item.</summary>
		public object ActiveItem { get { return (object)this.GetValue(ActiveItemProperty); } set { this.SetValue(ActiveItemProperty, value); } }

		/// <summary>Identifies the <see cref="IsPreviewEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsPreviewEnabledProperty = DependencyProperty.Register(nameof(IsPreviewEnabled), typeof(bool), typeof(GalleryBase), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is preview enabled.</summary>
		public bool IsPreviewEnabled { get { return (bool)this.GetValue(IsPreviewEnabledProperty); } set { this.SetValue(IsPreviewEnabledProperty, value); } }

		/// <summary>Identifies the <see cref="IsSelectionHighlightVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsSelectionHighlightVisibleProperty = DependencyProperty.Register(nameof(IsSelectionHighlightVisible), typeof(bool), typeof(GalleryBase), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is selection highlight visible.</summary>
		public bool IsSelectionHighlightVisible { get { return (bool)this.GetValue(IsSelectionHighlightVisibleProperty); } set { this.SetValue(IsSelectionHighlightVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="ItemSize"/> dependency property.</summary>
		public static readonly DependencyProperty ItemSizeProperty = DependencyProperty.Register(nameof(ItemSize), typeof(Size), typeof(GalleryBase), new FrameworkPropertyMetadata(Size.Empty));
		/// <summary>Gets or sets the item size.</summary>
		public Size ItemSize { get { return (Size)this.GetValue(ItemSizeProperty); } set { this.SetValue(ItemSizeProperty, value); } }

		/// <summary>Identifies the <see cref="SelectedItem"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(GalleryBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the selected item.</summary>
		public object SelectedItem { get { return (object)this.GetValue(SelectedItemProperty); } set { this.SetValue(SelectedItemProperty, value); } }

		/// <summary>Identifies the <see cref="ZoomedInItemTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomedInItemTemplateProperty = DependencyProperty.Register(nameof(ZoomedInItemTemplate), typeof(DataTemplate), typeof(GalleryBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the zoomed in item template.</summary>
		public DataTemplate ZoomedInItemTemplate { get { return (DataTemplate)this.GetValue(ZoomedInItemTemplateProperty); } set { this.SetValue(ZoomedInItemTemplateProperty, value); } }

		/// <summary>Identifies the <see cref="ZoomedInItemTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomedInItemTemplateSelectorProperty = DependencyProperty.Register(nameof(ZoomedInItemTemplateSelector), typeof(DataTemplateSelector), typeof(GalleryBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the zoomed in item template selector.</summary>
		public DataTemplateSelector ZoomedInItemTemplateSelector { get { return (DataTemplateSelector)this.GetValue(ZoomedInItemTemplateSelectorProperty); } set { this.SetValue(ZoomedInItemTemplateSelectorProperty, value); } }
	}

	/// <summary>The quick access toolbar of a ribbon.</summary>
	public class QuickAccessToolBar : ItemsControl {
		/// <summary>Identifies the <see cref="IsBelowRibbon"/> dependency property.</summary>
		public static readonly DependencyProperty IsBelowRibbonProperty = DependencyProperty.Register(nameof(IsBelowRibbon), typeof(bool), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is below ribbon.</summary>
		public bool IsBelowRibbon { get { return (bool)this.GetValue(IsBelowRibbonProperty); } set { this.SetValue(IsBelowRibbonProperty, value); } }

		/// <summary>Identifies the <see cref="IsCustomizeButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsCustomizeButtonVisibleProperty = DependencyProperty.Register(nameof(IsCustomizeButtonVisible), typeof(bool), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is customize button visible.</summary>
		public bool IsCustomizeButtonVisible { get { return (bool)this.GetValue(IsCustomizeButtonVisibleProperty); } set { this.SetValue(IsCustomizeButtonVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="IsOverflowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsOverflowedProperty = DependencyProperty.Register(nameof(IsOverflowed), typeof(bool), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is overflowed.</summary>
		public bool IsOverflowed { get { return (bool)this.GetValue(IsOverflowedProperty); } set { this.SetValue(IsOverflowedProperty, value); } }

		/// <summary>Identifies the <see cref="Ribbon"/> dependency property.</summary>
		public static readonly DependencyProperty RibbonProperty = DependencyProperty.Register(nameof(Ribbon), typeof(object), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the ribbon.</summary>
		public object Ribbon { get { return (object)this.GetValue(RibbonProperty); } set { this.SetValue(RibbonProperty, value); } }
	}

	/// <summary>The customize button of the quick access toolbar.</summary>
	public class QuickAccessToolBarCustomizeButton : PopupButtonBase {}

	/// <summary>The overflow button of the quick access toolbar.</summary>
	public class QuickAccessToolBarOverflowButton : PopupButtonBase {}

	/// <summary>The popup button of a ribbon gallery.</summary>
	public class RibbonGalleryPopupButton : PopupButtonBase {}

	/// <summary>The filter button of a popup gallery.</summary>
	public class PopupGalleryFilterButton : PopupButtonBase {}

	/// <summary>The title bar text of a ribbon window.</summary>
	public class RibbonWindowTitleBarText : Control {
		/// <summary>Identifies the <see cref="ApplicationName"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationNameProperty = DependencyProperty.Register(nameof(ApplicationName), typeof(string), typeof(RibbonWindowTitleBarText), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application name.</summary>
		public string ApplicationName { get { return (string)this.GetValue(ApplicationNameProperty); } set { this.SetValue(ApplicationNameProperty, value); } }

		/// <summary>Identifies the <see cref="DocumentName"/> dependency property.</summary>
		public static readonly DependencyProperty DocumentNameProperty = DependencyProperty.Register(nameof(DocumentName), typeof(string), typeof(RibbonWindowTitleBarText), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the document name.</summary>
		public string DocumentName { get { return (string)this.GetValue(DocumentNameProperty); } set { this.SetValue(DocumentNameProperty, value); } }
	}

	/// <summary>Scrolls its items horizontally.</summary>
	public class ScrollableHorizontalSelector : ItemsControl {
		/// <summary>Identifies the <see cref="CanScrollLeft"/> dependency property.</summary>
		public static readonly DependencyProperty CanScrollLeftProperty = DependencyProperty.Register(nameof(CanScrollLeft), typeof(bool), typeof(ScrollableHorizontalSelector), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the can scroll left.</summary>
		public bool CanScrollLeft { get { return (bool)this.GetValue(CanScrollLeftProperty); } set { this.SetValue(CanScrollLeftProperty, value); } }

		/// <summary>Identifies the <see cref="CanScrollRight"/> dependency property.</summary>
		public static readonly DependencyProperty CanScrollRightProperty = DependencyProperty.Register(nameof(CanScrollRight), typeof(bool), typeof(ScrollableHorizontalSelector), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the can scroll right.</summary>
		public bool CanScrollRight { get { return (bool)this.GetValue(CanScrollRightProperty); } set { this.SetValue(CanScrollRightProperty, value); } }

		/// <summary>Identifies the <see cref="IsMinContentWidth"/> dependency property.</summary>
		public static readonly DependencyProperty IsMinContentWidthProperty = DependencyProperty.Register(nameof(IsMinContentWidth), typeof(bool), typeof(ScrollableHorizontalSelector), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is min content width.</summary>
		public bool IsMinContentWidth { get { return (bool)this.GetValue(IsMinContentWidthProperty); } set { this.SetValue(IsMinContentWidthProperty, value); } }

		/// <summary>Identifies the <see cref="ScrollOffset"/> dependency property.</summary>
		public static readonly DependencyProperty ScrollOffsetProperty = DependencyProperty.Register(nameof(ScrollOffset), typeof(double), typeof(ScrollableHorizontalSelector), new FrameworkPropertyMetadata(0.0));
		/// <summary>Gets or sets the scroll offset.</summary>
		public double ScrollOffset { get { return (double)this.GetValue(ScrollOffsetProperty); } set { this.SetValue(ScrollOffsetProperty, value); } }
	}

	/// <summary>A label that wraps to two lines.</summary>
	public class TwoLineLabel : Control {
		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = UI.RibbonControlService.LabelProperty.AddOwner(typeof(TwoLineLabel));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }
	}

	/// <summary>A label that asks for no width.</summary>
	public class ZeroWidthLabel : Control {
		/// <summary>Identifies the <see cref="IdealWidth"/> dependency property.</summary>
		public static readonly DependencyProperty IdealWidthProperty = DependencyProperty.Register(nameof(IdealWidth), typeof(double), typeof(ZeroWidthLabel), new FrameworkPropertyMetadata(0.0));
		/// <summary>Gets or sets the ideal width.</summary>
		public double IdealWidth { get { return (double)this.GetValue(IdealWidthProperty); } set { this.SetValue(IdealWidthProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = UI.RibbonControlService.LabelProperty.AddOwner(typeof(ZeroWidthLabel));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }
	}

	/// <summary>Calculates the bounds of grid columns.</summary>
	public class GridColumnBoundsCalculator : DependencyObject {
		/// <summary>Identifies the <see cref="Column1Bounds"/> dependency property.</summary>
		public static readonly DependencyProperty Column1BoundsProperty = DependencyProperty.Register(nameof(Column1Bounds), typeof(object), typeof(GridColumnBoundsCalculator), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the column bounds.</summary>
		public object Column1Bounds { get { return (object)this.GetValue(Column1BoundsProperty); } set { this.SetValue(Column1BoundsProperty, value); } }

		/// <summary>Identifies the <see cref="Column2Bounds"/> dependency property.</summary>
		public static readonly DependencyProperty Column2BoundsProperty = DependencyProperty.Register(nameof(Column2Bounds), typeof(object), typeof(GridColumnBoundsCalculator), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the column bounds.</summary>
		public object Column2Bounds { get { return (object)this.GetValue(Column2BoundsProperty); } set { this.SetValue(Column2BoundsProperty, value); } }
	}

	/// <summary>Shows text with an access key.</summary>
	public class AccessTextBlock : Control {}

	/// <summary>Presents a group.</summary>
	public class GroupPresenter : Control {}

	/// <summary>A virtualizing stack panel that only grows.</summary>
	public class GrowOnlyVirtualizingStackPanel : VirtualizingStackPanel {}

	/// <summary>Decorates popup content.</summary>
	public class PopupContentDecorator : Decorator {}

	/// <summary>Presents popup content.</summary>
	public class PopupContentPresenter : ContentPresenter {}

	/// <summary>Scrolls popup content.</summary>
	public class PopupScrollViewer : ScrollViewer {}

	/// <summary>Lays out the items of a ribbon gallery.</summary>
	public class RibbonGalleryPanel : Panel {}

	/// <summary>Decorates a scroll bar thumb.</summary>
	public class ScrollBarThumbDecoration : Control {}

	/// <summary>Presents items in a scroll viewer.</summary>
	public class ScrollViewerItemsPresenter : ItemsPresenter {}

	/// <summary>Lists the tabs of a ribbon.</summary>
	public class TabPanelItemsControl : ItemsControl {}

	/// <summary>Lays out the tab headers of a ribbon.</summary>
	public class TabStrip : Panel {}
}
