// Stand-in for the bars library, which this repository lacks: only the members its callers use.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Bars.Primitives {

	/// <summary>The base of galleries.</summary>
	public class BarGalleryBase : Selector {}

	/// <summary>The base of controls that host a menu gallery.</summary>
	public class BarMenuGalleryHostBase : BarGalleryBase {}

	/// <summary>The base of buttons that open a popup.</summary>
	public class BarPopupButtonBase : Menu {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(BarPopupButtonBase));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(BarPopupButtonBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipTextProperty = DependencyProperty.Register(nameof(KeyTipText), typeof(string), typeof(BarPopupButtonBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the key tip text.</summary>
		public string KeyTipText { get { return (string)this.GetValue(KeyTipTextProperty); } set { this.SetValue(KeyTipTextProperty, value); } }

		/// <summary>Identifies the <see cref="SmallImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty SmallImageSourceProperty = DependencyProperty.Register(nameof(SmallImageSource), typeof(ImageSource), typeof(BarPopupButtonBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the small image source.</summary>
		public ImageSource SmallImageSource { get { return (ImageSource)this.GetValue(SmallImageSourceProperty); } set { this.SetValue(SmallImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="LargeImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty LargeImageSourceProperty = DependencyProperty.Register(nameof(LargeImageSource), typeof(ImageSource), typeof(BarPopupButtonBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the large image source.</summary>
		public ImageSource LargeImageSource { get { return (ImageSource)this.GetValue(LargeImageSourceProperty); } set { this.SetValue(LargeImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(nameof(IsPopupOpen), typeof(bool), typeof(BarPopupButtonBase), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is popup open.</summary>
		public bool IsPopupOpen { get { return (bool)this.GetValue(IsPopupOpenProperty); } set { this.SetValue(IsPopupOpenProperty, value); } }
	}

	/// <summary>The drop-down button of a combo box.</summary>
	public class BarComboBoxDropDownButton : ToggleButton {}

	/// <summary>The filter button of a menu gallery.</summary>
	public class BarMenuGalleryFilterButton : Button {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class BarMenuGalleryGroupPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class BarMenuGalleryPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class BarMenuGalleryResizablePanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class BarMenuPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class MiniToolBarPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class OverflowingItemsControlPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonBackstagePanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonControlGroupPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonGalleryPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonGroupLabelRowPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonGroupPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonMultiRowControlGroupPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonQuickAccessToolBarOverflowPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonQuickAccessToolBarPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonTabHeaderItemsControlPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonTabItemPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class RibbonTabRowToolBarPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class StandaloneToolBarOverflowPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class StandaloneToolBarPanel : Panel {}

	/// <summary>A layout panel of the bar controls.</summary>
	public class TaskTabControlPanel : Panel {}

	/// <summary>A stack panel with constraints.</summary>
	public class ConstrainedStackPanel : StackPanel {}

	/// <summary>Lays out the inline items.</summary>
	public class OverflowingItemsControlInlinePanel : OverflowingItemsControlPanel {}

	/// <summary>Lays out the overflowed items.</summary>
	public class OverflowingItemsControlOverflowPanel : OverflowingItemsControlPanel {}

	/// <summary>Presents a header outside its control.</summary>
	public class ExternalHeaderPresenter : Control {}

	/// <summary>Presents overflowed items.</summary>
	public class OverflowPresenter : FrameworkElement {}

	/// <summary>The header of a ribbon tab.</summary>
	public class RibbonTabHeader : Control {}

	/// <summary>Lists the ribbon tab headers.</summary>
	public class RibbonTabHeaderItemsControl : ItemsControl {}

	/// <summary>Lists the contextual tab groups.</summary>
	public class RibbonContextualTabGroupItemsControl : ItemsControl {}

	/// <summary>A label that wraps to two lines.</summary>
	public class TwoLineLabel : Control {}

	/// <summary>A button part of the ribbon.</summary>
	public class RibbonBackstageCloseButton : Button {}

	/// <summary>A button part of the ribbon.</summary>
	public class RibbonGalleryCollapsedButton : Button {}

	/// <summary>A button part of the ribbon.</summary>
	public class RibbonGalleryScrollDownButton : Button {}

	/// <summary>A button part of the ribbon.</summary>
	public class RibbonGalleryScrollUpButton : Button {}

	/// <summary>A button part of the ribbon.</summary>
	public class RibbonGroupCollapsedButton : Button {}

	/// <summary>A button part of the ribbon.</summary>
	public class RibbonQuickAccessToolBarCustomizeButton : Button {}

	/// <summary>A button part of the ribbon.</summary>
	public class RibbonQuickAccessToolBarOverflowButton : Button {}

	/// <summary>A button part of the ribbon.</summary>
	public class StandaloneToolBarOverflowButton : Button {}

	/// <summary>A popup button part of the ribbon.</summary>
	public class RibbonGalleryMoreButton : BarPopupButtonBase {}

	/// <summary>A popup button part of the ribbon.</summary>
	public class RibbonGroupOverflowButton : BarPopupButtonBase {}

	/// <summary>A popup button part of the ribbon.</summary>
	public class RibbonOptionsButton : BarPopupButtonBase {}

	/// <summary>A popup button part of the ribbon.</summary>
	public class RibbonTabItemOverflowButton : BarPopupButtonBase {}
}
