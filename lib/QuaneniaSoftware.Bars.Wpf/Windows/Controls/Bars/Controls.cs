// Stand-in for the bars library, which this repository lacks: only the members its callers use.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Bars.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Bars {

	/// <summary>Holds the attached properties shared by bar controls.</summary>
	public static class BarControlService {
		/// <summary>Identifies the attached Key property, a string that names a control within its ribbon or toolbar.</summary>
		public static readonly DependencyProperty KeyProperty = DependencyProperty.RegisterAttached("Key", typeof(string), typeof(BarControlService), new FrameworkPropertyMetadata(null));
		/// <summary>Gets the key of a control.</summary>
		public static string GetKey(DependencyObject obj) { return (string)obj.GetValue(KeyProperty); }
		/// <summary>Sets the key of a control.</summary>
		public static void SetKey(DependencyObject obj, string value) { obj.SetValue(KeyProperty, value); }
	}

	/// <summary>A button for toolbars, menus and ribbons.</summary>
	public class BarButton : Button {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(BarButton));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(BarButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipTextProperty = DependencyProperty.Register(nameof(KeyTipText), typeof(string), typeof(BarButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the key tip text.</summary>
		public string KeyTipText { get { return (string)this.GetValue(KeyTipTextProperty); } set { this.SetValue(KeyTipTextProperty, value); } }

		/// <summary>Identifies the <see cref="SmallImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty SmallImageSourceProperty = DependencyProperty.Register(nameof(SmallImageSource), typeof(ImageSource), typeof(BarButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the small image source.</summary>
		public ImageSource SmallImageSource { get { return (ImageSource)this.GetValue(SmallImageSourceProperty); } set { this.SetValue(SmallImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="LargeImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty LargeImageSourceProperty = DependencyProperty.Register(nameof(LargeImageSource), typeof(ImageSource), typeof(BarButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the large image source.</summary>
		public ImageSource LargeImageSource { get { return (ImageSource)this.GetValue(LargeImageSourceProperty); } set { this.SetValue(LargeImageSourceProperty, value); } }
	}

	/// <summary>A toggle button for toolbars, menus and ribbons.</summary>
	public class BarToggleButton : ToggleButton {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(BarToggleButton));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(BarToggleButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipTextProperty = DependencyProperty.Register(nameof(KeyTipText), typeof(string), typeof(BarToggleButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the key tip text.</summary>
		public string KeyTipText { get { return (string)this.GetValue(KeyTipTextProperty); } set { this.SetValue(KeyTipTextProperty, value); } }

		/// <summary>Identifies the <see cref="SmallImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty SmallImageSourceProperty = DependencyProperty.Register(nameof(SmallImageSource), typeof(ImageSource), typeof(BarToggleButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the small image source.</summary>
		public ImageSource SmallImageSource { get { return (ImageSource)this.GetValue(SmallImageSourceProperty); } set { this.SetValue(SmallImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="LargeImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty LargeImageSourceProperty = DependencyProperty.Register(nameof(LargeImageSource), typeof(ImageSource), typeof(BarToggleButton), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the large image source.</summary>
		public ImageSource LargeImageSource { get { return (ImageSource)this.GetValue(LargeImageSourceProperty); } set { this.SetValue(LargeImageSourceProperty, value); } }
	}

	/// <summary>A check box for toolbars, menus and ribbons.</summary>
	public class BarCheckBox : BarToggleButton {}

	/// <summary>A button that opens a popup.</summary>
	public class BarPopupButton : BarPopupButtonBase {}

	/// <summary>A button with a popup part.</summary>
	public class BarSplitButton : BarPopupButton {}

	/// <summary>A toggle button with a popup part.</summary>
	public class BarSplitToggleButton : BarSplitButton {}

	/// <summary>A combo box for toolbars and ribbons.</summary>
	public class BarComboBox : BarMenuGalleryHostBase {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(BarComboBox));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(BarComboBox), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipTextProperty = DependencyProperty.Register(nameof(KeyTipText), typeof(string), typeof(BarComboBox), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the key tip text.</summary>
		public string KeyTipText { get { return (string)this.GetValue(KeyTipTextProperty); } set { this.SetValue(KeyTipTextProperty, value); } }
	}

	/// <summary>A context menu of bar controls.</summary>
	public class BarContextMenu : ContextMenu {}

	/// <summary>An item of a gallery.</summary>
	public class BarGalleryItem : ContentControl {}

	/// <summary>Hosts a control within a menu.</summary>
	public class BarMenuControlWrapper : ContentControl {}

	/// <summary>A gallery within a menu.</summary>
	public class BarMenuGallery : BarGalleryBase {}

	/// <summary>A gallery that selects a size.</summary>
	public class BarSizeSelectionMenuGallery : BarMenuGallery {}

	/// <summary>A heading within a menu.</summary>
	public class BarMenuHeading : MenuItem {}

	/// <summary>A menu item.</summary>
	public class BarMenuItem : MenuItem {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(BarMenuItem));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(BarMenuItem), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipTextProperty = DependencyProperty.Register(nameof(KeyTipText), typeof(string), typeof(BarMenuItem), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the key tip text.</summary>
		public string KeyTipText { get { return (string)this.GetValue(KeyTipTextProperty); } set { this.SetValue(KeyTipTextProperty, value); } }

		/// <summary>Identifies the <see cref="SmallImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty SmallImageSourceProperty = DependencyProperty.Register(nameof(SmallImageSource), typeof(ImageSource), typeof(BarMenuItem), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the small image source.</summary>
		public ImageSource SmallImageSource { get { return (ImageSource)this.GetValue(SmallImageSourceProperty); } set { this.SetValue(SmallImageSourceProperty, value); } }
	}

	/// <summary>A menu item with a submenu part.</summary>
	public class BarSplitMenuItem : BarMenuItem {}

	/// <summary>A separator within a menu.</summary>
	public class BarMenuSeparator : Separator {}

	/// <summary>A separator within a toolbar.</summary>
	public class BarSeparator : Separator {}

	/// <summary>A text box for toolbars and ribbons.</summary>
	public class BarTextBox : TextBox {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(BarTextBox));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(BarTextBox), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }
	}

	/// <summary>Shows the key tip of a control.</summary>
	public class KeyTip : Control {}

	/// <summary>A small toolbar shown near the selection.</summary>
	public class MiniToolBar : ItemsControl {}

	/// <summary>Lists recent documents.</summary>
	public class RecentDocumentControl : ItemsControl {}

	/// <summary>A recent document.</summary>
	public class RecentDocumentItem : Button {}

	/// <summary>A ribbon: its items are the tabs.</summary>
	public class Ribbon : Selector {
		/// <summary>Identifies the <see cref="IsMinimized"/> dependency property.</summary>
		public static readonly DependencyProperty IsMinimizedProperty = DependencyProperty.Register(nameof(IsMinimized), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is minimized.</summary>
		public bool IsMinimized { get { return (bool)this.GetValue(IsMinimizedProperty); } set { this.SetValue(IsMinimizedProperty, value); } }

		/// <summary>Identifies the <see cref="AllowLabelsOnQuickAccessToolBar"/> dependency property.</summary>
		public static readonly DependencyProperty AllowLabelsOnQuickAccessToolBarProperty = DependencyProperty.Register(nameof(AllowLabelsOnQuickAccessToolBar), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the allow labels on quick access tool bar.</summary>
		public bool AllowLabelsOnQuickAccessToolBar { get { return (bool)this.GetValue(AllowLabelsOnQuickAccessToolBarProperty); } set { this.SetValue(AllowLabelsOnQuickAccessToolBarProperty, value); } }

		/// <summary>Identifies the <see cref="ApplicationButtonContent"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationButtonContentProperty = DependencyProperty.Register(nameof(ApplicationButtonContent), typeof(object), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application button content.</summary>
		public object ApplicationButtonContent { get { return (object)this.GetValue(ApplicationButtonContentProperty); } set { this.SetValue(ApplicationButtonContentProperty, value); } }

		/// <summary>Identifies the <see cref="BackstageContent"/> dependency property.</summary>
		public static readonly DependencyProperty BackstageContentProperty = DependencyProperty.Register(nameof(BackstageContent), typeof(object), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the backstage content.</summary>
		public object BackstageContent { get { return (object)this.GetValue(BackstageContentProperty); } set { this.SetValue(BackstageContentProperty, value); } }
		private readonly ObservableCollection<object> quickAccessToolBarItems = new ObservableCollection<object>();
		/// <summary>Gets the controls on the quick access toolbar.</summary>
		public ObservableCollection<object> QuickAccessToolBarItems {
			get { return quickAccessToolBarItems; }
		}
	}

	/// <summary>The application button of a ribbon.</summary>
	public class RibbonApplicationButton : BarPopupButtonBase {}

	/// <summary>The backstage of a ribbon.</summary>
	public class RibbonBackstage : TabControl {}

	/// <summary>A button in the backstage header.</summary>
	public class RibbonBackstageHeaderButton : Button {}

	/// <summary>A separator in the backstage header.</summary>
	public class RibbonBackstageHeaderSeparator : Separator {}

	/// <summary>A tab of the backstage.</summary>
	public class RibbonBackstageTabItem : TabItem {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(RibbonBackstageTabItem));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }
	}

	/// <summary>Arranges ribbon controls.</summary>
	public class RibbonContainerPanel : StackPanel {}

	/// <summary>Groups contextual tabs.</summary>
	public class RibbonContextualTabGroup : Control {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(RibbonContextualTabGroup));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(RibbonContextualTabGroup), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="IsActive"/> dependency property.</summary>
		public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(RibbonContextualTabGroup), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is active.</summary>
		public bool IsActive { get { return (bool)this.GetValue(IsActiveProperty); } set { this.SetValue(IsActiveProperty, value); } }
	}

	/// <summary>Groups ribbon controls.</summary>
	public class RibbonControlGroup : ItemsControl {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(RibbonControlGroup));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }
	}

	/// <summary>Groups ribbon controls in rows.</summary>
	public class RibbonMultiRowControlGroup : ItemsControl {}

	/// <summary>The footer of a ribbon.</summary>
	public class RibbonFooterControl : ContentControl {}

	/// <summary>A gallery in a ribbon.</summary>
	public class RibbonGallery : BarMenuGalleryHostBase {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(RibbonGallery));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(RibbonGallery), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }
	}

	/// <summary>A group of a ribbon tab.</summary>
	public class RibbonGroup : ItemsControl {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(RibbonGroup));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(RibbonGroup), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="SmallImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty SmallImageSourceProperty = DependencyProperty.Register(nameof(SmallImageSource), typeof(ImageSource), typeof(RibbonGroup), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the small image source.</summary>
		public ImageSource SmallImageSource { get { return (ImageSource)this.GetValue(SmallImageSourceProperty); } set { this.SetValue(SmallImageSourceProperty, value); } }
	}

	/// <summary>The launcher button of a ribbon group.</summary>
	public class RibbonGroupLauncherButton : Button {}

	/// <summary>The quick access toolbar of a ribbon.</summary>
	public class RibbonQuickAccessToolBar : ItemsControl {}

	/// <summary>A tab of a ribbon: its items are groups.</summary>
	public class RibbonTabItem : ItemsControl {
		/// <summary>Identifies the <see cref="Key"/> dependency property.</summary>
		public static readonly DependencyProperty KeyProperty = BarControlService.KeyProperty.AddOwner(typeof(RibbonTabItem));
		/// <summary>Gets or sets the key.</summary>
		public string Key { get { return (string)this.GetValue(KeyProperty); } set { this.SetValue(KeyProperty, value); } }

		/// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(RibbonTabItem), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the label.</summary>
		public string Label { get { return (string)this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipText"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipTextProperty = DependencyProperty.Register(nameof(KeyTipText), typeof(string), typeof(RibbonTabItem), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the key tip text.</summary>
		public string KeyTipText { get { return (string)this.GetValue(KeyTipTextProperty); } set { this.SetValue(KeyTipTextProperty, value); } }

		/// <summary>Identifies the <see cref="ContextualTabGroupKey"/> dependency property.</summary>
		public static readonly DependencyProperty ContextualTabGroupKeyProperty = DependencyProperty.Register(nameof(ContextualTabGroupKey), typeof(string), typeof(RibbonTabItem), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the contextual tab group key.</summary>
		public string ContextualTabGroupKey { get { return (string)this.GetValue(ContextualTabGroupKeyProperty); } set { this.SetValue(ContextualTabGroupKeyProperty, value); } }

		/// <summary>Identifies the <see cref="IsSelected"/> dependency property.</summary>
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(RibbonTabItem), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is selected.</summary>
		public bool IsSelected { get { return (bool)this.GetValue(IsSelectedProperty); } set { this.SetValue(IsSelectedProperty, value); } }
	}

	/// <summary>The toolbar on the tab row of a ribbon.</summary>
	public class RibbonTabRowToolBar : ItemsControl {}

	/// <summary>A window that hosts a ribbon.</summary>
	public class RibbonWindow : Window {
		/// <summary>Identifies the <see cref="Ribbon"/> dependency property.</summary>
		public static readonly DependencyProperty RibbonProperty = DependencyProperty.Register(nameof(Ribbon), typeof(Ribbon), typeof(RibbonWindow), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the ribbon.</summary>
		public Ribbon Ribbon { get { return (Ribbon)this.GetValue(RibbonProperty); } set { this.SetValue(RibbonProperty, value); } }
	}

	/// <summary>A rich tooltip.</summary>
	public class ScreenTip : ToolTip {}

	/// <summary>A toolbar.</summary>
	public class StandaloneToolBar : ItemsControl {}

	/// <summary>A tab control of tasks.</summary>
	public class TaskTabControl : TabControl {}

	/// <summary>A task tab.</summary>
	public class TaskTabItem : TabItem {}

	/// <summary>The base of a variant definition.</summary>
	public abstract class VariantBase : DependencyObject {
		/// <summary>Identifies the <see cref="TargetKey"/> dependency property.</summary>
		public static readonly DependencyProperty TargetKeyProperty = DependencyProperty.Register(nameof(TargetKey), typeof(string), typeof(VariantBase), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the target key.</summary>
		public string TargetKey { get { return (string)this.GetValue(TargetKeyProperty); } set { this.SetValue(TargetKeyProperty, value); } }
	}

	/// <summary>Sets the size of the target control.</summary>
	public class SizeVariant : VariantBase {}

	/// <summary>A collection of variants.</summary>
	public class VariantCollection : Collection<VariantBase> {}

	/// <summary>A collection of size variants.</summary>
	public class SizeVariantCollection : Collection<SizeVariant> {}

	/// <summary>A set of variants.</summary>
	public class VariantSet : DependencyObject {
		private readonly VariantCollection variants = new VariantCollection();
		/// <summary>Gets the variants.</summary>
		public VariantCollection Variants {
			get { return variants; }
		}
	}
}
