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

namespace QuaneniaSoftware.Windows.Controls.Ribbon {

	/// <summary>A ribbon: its tabs, contextual tab groups, application menu and quick access toolbar.</summary>
	[ContentProperty("Tabs")]
	public class Ribbon : Control {
		/// <summary>Identifies the <see cref="ApplicationButtonImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationButtonImageSourceProperty = DependencyProperty.Register(nameof(ApplicationButtonImageSource), typeof(ImageSource), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application button image source.</summary>
		public ImageSource ApplicationButtonImageSource { get { return (ImageSource)this.GetValue(ApplicationButtonImageSourceProperty); } set { this.SetValue(ApplicationButtonImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="ApplicationButtonLabel"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationButtonLabelProperty = DependencyProperty.Register(nameof(ApplicationButtonLabel), typeof(string), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application button label.</summary>
		public string ApplicationButtonLabel { get { return (string)this.GetValue(ApplicationButtonLabelProperty); } set { this.SetValue(ApplicationButtonLabelProperty, value); } }

		/// <summary>Identifies the <see cref="ApplicationButtonScreenTipDescription"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationButtonScreenTipDescriptionProperty = DependencyProperty.Register(nameof(ApplicationButtonScreenTipDescription), typeof(string), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application button screen tip description.</summary>
		public string ApplicationButtonScreenTipDescription { get { return (string)this.GetValue(ApplicationButtonScreenTipDescriptionProperty); } set { this.SetValue(ApplicationButtonScreenTipDescriptionProperty, value); } }

		/// <summary>Identifies the <see cref="ApplicationButtonScreenTipFooter"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationButtonScreenTipFooterProperty = DependencyProperty.Register(nameof(ApplicationButtonScreenTipFooter), typeof(string), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application button screen tip footer.</summary>
		public string ApplicationButtonScreenTipFooter { get { return (string)this.GetValue(ApplicationButtonScreenTipFooterProperty); } set { this.SetValue(ApplicationButtonScreenTipFooterProperty, value); } }

		/// <summary>Identifies the <see cref="ApplicationButtonScreenTipHeader"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationButtonScreenTipHeaderProperty = DependencyProperty.Register(nameof(ApplicationButtonScreenTipHeader), typeof(string), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application button screen tip header.</summary>
		public string ApplicationButtonScreenTipHeader { get { return (string)this.GetValue(ApplicationButtonScreenTipHeaderProperty); } set { this.SetValue(ApplicationButtonScreenTipHeaderProperty, value); } }

		/// <summary>Identifies the <see cref="ApplicationButtonScreenTipHelpUri"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationButtonScreenTipHelpUriProperty = DependencyProperty.Register(nameof(ApplicationButtonScreenTipHelpUri), typeof(object), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application button screen tip help uri.</summary>
		public object ApplicationButtonScreenTipHelpUri { get { return (object)this.GetValue(ApplicationButtonScreenTipHelpUriProperty); } set { this.SetValue(ApplicationButtonScreenTipHelpUriProperty, value); } }

		/// <summary>Identifies the <see cref="ApplicationButtonScreenTipImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationButtonScreenTipImageSourceProperty = DependencyProperty.Register(nameof(ApplicationButtonScreenTipImageSource), typeof(ImageSource), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application button screen tip image source.</summary>
		public ImageSource ApplicationButtonScreenTipImageSource { get { return (ImageSource)this.GetValue(ApplicationButtonScreenTipImageSourceProperty); } set { this.SetValue(ApplicationButtonScreenTipImageSourceProperty, value); } }

		/// <summary>Identifies the <see cref="ApplicationMenu"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationMenuProperty = DependencyProperty.Register(nameof(ApplicationMenu), typeof(object), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application menu.</summary>
		public object ApplicationMenu { get { return (object)this.GetValue(ApplicationMenuProperty); } set { this.SetValue(ApplicationMenuProperty, value); } }

		/// <summary>Identifies the <see cref="CollapseThresholdSize"/> dependency property.</summary>
		public static readonly DependencyProperty CollapseThresholdSizeProperty = DependencyProperty.Register(nameof(CollapseThresholdSize), typeof(Size), typeof(Ribbon), new FrameworkPropertyMetadata(Size.Empty));
		/// <summary>Gets or sets the collapse threshold size.</summary>
		public Size CollapseThresholdSize { get { return (Size)this.GetValue(CollapseThresholdSizeProperty); } set { this.SetValue(CollapseThresholdSizeProperty, value); } }

		/// <summary>Identifies the <see cref="Content"/> dependency property.</summary>
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the content.</summary>
		public object Content { get { return (object)this.GetValue(ContentProperty); } set { this.SetValue(ContentProperty, value); } }

		/// <summary>Identifies the <see cref="ContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register(nameof(ContentTemplate), typeof(DataTemplate), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the content template.</summary>
		public DataTemplate ContentTemplate { get { return (DataTemplate)this.GetValue(ContentTemplateProperty); } set { this.SetValue(ContentTemplateProperty, value); } }

		/// <summary>Identifies the <see cref="ContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty ContentTemplateSelectorProperty = DependencyProperty.Register(nameof(ContentTemplateSelector), typeof(DataTemplateSelector), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the content template selector.</summary>
		public DataTemplateSelector ContentTemplateSelector { get { return (DataTemplateSelector)this.GetValue(ContentTemplateSelectorProperty); } set { this.SetValue(ContentTemplateSelectorProperty, value); } }

		/// <summary>Identifies the <see cref="IsApplicationButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsApplicationButtonVisibleProperty = DependencyProperty.Register(nameof(IsApplicationButtonVisible), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(true));
		/// <summary>Gets or sets the is application button visible.</summary>
		public bool IsApplicationButtonVisible { get { return (bool)this.GetValue(IsApplicationButtonVisibleProperty); } set { this.SetValue(IsApplicationButtonVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="IsApplicationMenuOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsApplicationMenuOpenProperty = DependencyProperty.Register(nameof(IsApplicationMenuOpen), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is application menu open.</summary>
		public bool IsApplicationMenuOpen { get { return (bool)this.GetValue(IsApplicationMenuOpenProperty); } set { this.SetValue(IsApplicationMenuOpenProperty, value); } }

		/// <summary>Identifies the <see cref="IsCollapsed"/> dependency property.</summary>
		public static readonly DependencyProperty IsCollapsedProperty = DependencyProperty.Register(nameof(IsCollapsed), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is collapsed.</summary>
		public bool IsCollapsed { get { return (bool)this.GetValue(IsCollapsedProperty); } set { this.SetValue(IsCollapsedProperty, value); } }

		/// <summary>Identifies the <see cref="IsCollapsible"/> dependency property.</summary>
		public static readonly DependencyProperty IsCollapsibleProperty = DependencyProperty.Register(nameof(IsCollapsible), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(true));
		/// <summary>Gets or sets the is collapsible.</summary>
		public bool IsCollapsible { get { return (bool)this.GetValue(IsCollapsibleProperty); } set { this.SetValue(IsCollapsibleProperty, value); } }

		/// <summary>Identifies the <see cref="IsCustomizeQuickAccessToolBarMenuItemVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsCustomizeQuickAccessToolBarMenuItemVisibleProperty = DependencyProperty.Register(nameof(IsCustomizeQuickAccessToolBarMenuItemVisible), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is customize quick access tool bar menu item visible.</summary>
		public bool IsCustomizeQuickAccessToolBarMenuItemVisible { get { return (bool)this.GetValue(IsCustomizeQuickAccessToolBarMenuItemVisibleProperty); } set { this.SetValue(IsCustomizeQuickAccessToolBarMenuItemVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="IsHostedInRibbonWindow"/> dependency property.</summary>
		public static readonly DependencyProperty IsHostedInRibbonWindowProperty = DependencyProperty.Register(nameof(IsHostedInRibbonWindow), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is hosted in ribbon window.</summary>
		public bool IsHostedInRibbonWindow { get { return (bool)this.GetValue(IsHostedInRibbonWindowProperty); } set { this.SetValue(IsHostedInRibbonWindowProperty, value); } }

		/// <summary>Identifies the <see cref="IsKeyTipModeActive"/> dependency property.</summary>
		public static readonly DependencyProperty IsKeyTipModeActiveProperty = UI.KeyTipService.IsKeyTipModeActiveProperty.AddOwner(typeof(Ribbon));
		/// <summary>Gets or sets the is key tip mode active.</summary>
		public bool IsKeyTipModeActive { get { return (bool)this.GetValue(IsKeyTipModeActiveProperty); } set { this.SetValue(IsKeyTipModeActiveProperty, value); } }

		/// <summary>Identifies the <see cref="IsKeyboardFocusBlurredOnWindowDeactivation"/> dependency property.</summary>
		public static readonly DependencyProperty IsKeyboardFocusBlurredOnWindowDeactivationProperty = DependencyProperty.Register(nameof(IsKeyboardFocusBlurredOnWindowDeactivation), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is keyboard focus blurred on window deactivation.</summary>
		public bool IsKeyboardFocusBlurredOnWindowDeactivation { get { return (bool)this.GetValue(IsKeyboardFocusBlurredOnWindowDeactivationProperty); } set { this.SetValue(IsKeyboardFocusBlurredOnWindowDeactivationProperty, value); } }

		/// <summary>Identifies the <see cref="IsMinimizable"/> dependency property.</summary>
		public static readonly DependencyProperty IsMinimizableProperty = DependencyProperty.Register(nameof(IsMinimizable), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(true));
		/// <summary>Gets or sets the is minimizable.</summary>
		public bool IsMinimizable { get { return (bool)this.GetValue(IsMinimizableProperty); } set { this.SetValue(IsMinimizableProperty, value); } }

		/// <summary>Identifies the <see cref="IsMinimizedPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsMinimizedPopupOpenProperty = DependencyProperty.Register(nameof(IsMinimizedPopupOpen), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is minimized popup open.</summary>
		public bool IsMinimizedPopupOpen { get { return (bool)this.GetValue(IsMinimizedPopupOpenProperty); } set { this.SetValue(IsMinimizedPopupOpenProperty, value); } }

		/// <summary>Identifies the <see cref="IsMinimized"/> dependency property.</summary>
		public static readonly DependencyProperty IsMinimizedProperty = DependencyProperty.Register(nameof(IsMinimized), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the is minimized.</summary>
		public bool IsMinimized { get { return (bool)this.GetValue(IsMinimizedProperty); } set { this.SetValue(IsMinimizedProperty, value); } }

		/// <summary>Identifies the <see cref="IsQuickAccessToolBarCustomizationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsQuickAccessToolBarCustomizationEnabledProperty = DependencyProperty.Register(nameof(IsQuickAccessToolBarCustomizationEnabled), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is quick access tool bar customization enabled.</summary>
		public bool IsQuickAccessToolBarCustomizationEnabled { get { return (bool)this.GetValue(IsQuickAccessToolBarCustomizationEnabledProperty); } set { this.SetValue(IsQuickAccessToolBarCustomizationEnabledProperty, value); } }

		/// <summary>Identifies the <see cref="IsQuickAccessToolBarCustomizeButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsQuickAccessToolBarCustomizeButtonVisibleProperty = DependencyProperty.Register(nameof(IsQuickAccessToolBarCustomizeButtonVisible), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(true));
		/// <summary>Gets or sets the is quick access tool bar customize button visible.</summary>
		public bool IsQuickAccessToolBarCustomizeButtonVisible { get { return (bool)this.GetValue(IsQuickAccessToolBarCustomizeButtonVisibleProperty); } set { this.SetValue(IsQuickAccessToolBarCustomizeButtonVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="IsRibbonWindowMaximized"/> dependency property.</summary>
		public static readonly DependencyProperty IsRibbonWindowMaximizedProperty = DependencyProperty.Register(nameof(IsRibbonWindowMaximized), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is ribbon window maximized.</summary>
		public bool IsRibbonWindowMaximized { get { return (bool)this.GetValue(IsRibbonWindowMaximizedProperty); } set { this.SetValue(IsRibbonWindowMaximizedProperty, value); } }

		/// <summary>Identifies the <see cref="IsTabGroupVariantPreloadingEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsTabGroupVariantPreloadingEnabledProperty = DependencyProperty.Register(nameof(IsTabGroupVariantPreloadingEnabled), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is tab group variant preloading enabled.</summary>
		public bool IsTabGroupVariantPreloadingEnabled { get { return (bool)this.GetValue(IsTabGroupVariantPreloadingEnabledProperty); } set { this.SetValue(IsTabGroupVariantPreloadingEnabledProperty, value); } }

		/// <summary>Identifies the <see cref="IsToggleMinimizationButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsToggleMinimizationButtonVisibleProperty = DependencyProperty.Register(nameof(IsToggleMinimizationButtonVisible), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is toggle minimization button visible.</summary>
		public bool IsToggleMinimizationButtonVisible { get { return (bool)this.GetValue(IsToggleMinimizationButtonVisibleProperty); } set { this.SetValue(IsToggleMinimizationButtonVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="IsWindowActive"/> dependency property.</summary>
		public static readonly DependencyProperty IsWindowActiveProperty = DependencyProperty.Register(nameof(IsWindowActive), typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is window active.</summary>
		public bool IsWindowActive { get { return (bool)this.GetValue(IsWindowActiveProperty); } set { this.SetValue(IsWindowActiveProperty, value); } }

		/// <summary>Identifies the <see cref="KeyTipModeShortcuts"/> dependency property.</summary>
		public static readonly DependencyProperty KeyTipModeShortcutsProperty = DependencyProperty.Register(nameof(KeyTipModeShortcuts), typeof(KeyTipModeShortcuts), typeof(Ribbon), new FrameworkPropertyMetadata(KeyTipModeShortcuts.Alt | KeyTipModeShortcuts.F10 | KeyTipModeShortcuts.RibbonKeyTipModeShortcut));
		/// <summary>Gets or sets the key tip mode shortcuts.</summary>
		public KeyTipModeShortcuts KeyTipModeShortcuts { get { return (KeyTipModeShortcuts)this.GetValue(KeyTipModeShortcutsProperty); } set { this.SetValue(KeyTipModeShortcutsProperty, value); } }

		/// <summary>Identifies the <see cref="QuickAccessToolBarLocation"/> dependency property.</summary>
		public static readonly DependencyProperty QuickAccessToolBarLocationProperty = DependencyProperty.Register(nameof(QuickAccessToolBarLocation), typeof(QuickAccessToolBarLocation), typeof(Ribbon), new FrameworkPropertyMetadata(QuickAccessToolBarLocation.Above));
		/// <summary>Gets or sets the quick access tool bar location.</summary>
		public QuickAccessToolBarLocation QuickAccessToolBarLocation { get { return (QuickAccessToolBarLocation)this.GetValue(QuickAccessToolBarLocationProperty); } set { this.SetValue(QuickAccessToolBarLocationProperty, value); } }

		/// <summary>Identifies the <see cref="SelectedTab"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedTabProperty = DependencyProperty.Register(nameof(SelectedTab), typeof(Tab), typeof(Ribbon), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>Gets or sets the selected tab.</summary>
		public Tab SelectedTab { get { return (Tab)this.GetValue(SelectedTabProperty); } set { this.SetValue(SelectedTabProperty, value); } }

		/// <summary>Identifies the <see cref="TargetContentContainer"/> dependency property.</summary>
		public static readonly DependencyProperty TargetContentContainerProperty = DependencyProperty.Register(nameof(TargetContentContainer), typeof(object), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the target content container.</summary>
		public object TargetContentContainer { get { return (object)this.GetValue(TargetContentContainerProperty); } set { this.SetValue(TargetContentContainerProperty, value); } }
		private readonly ObservableCollection<Tab> tabs = new ObservableCollection<Tab>();
		private readonly ObservableCollection<ContextualTabGroup> contextualTabGroups = new ObservableCollection<ContextualTabGroup>();
		private readonly ObservableCollection<object> quickAccessToolBarItems = new ObservableCollection<object>();

		/// <summary>Initializes a new instance.</summary>
		public Ribbon() {
			this.Loaded += (sender, e) => this.IsHostedInRibbonWindow = (Window.GetWindow(this) is RibbonWindow);
			tabs.CollectionChanged += this.OnLogicalChildrenChanged;
			contextualTabGroups.CollectionChanged += this.OnLogicalChildrenChanged;
		}

		/// <inheritdoc/>
		protected override IEnumerator LogicalChildren {
			get { return tabs.Cast<object>().Concat(contextualTabGroups).GetEnumerator(); }
		}

		private void OnLogicalChildrenChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			if (e.OldItems != null) {
				foreach (object item in e.OldItems)
					this.RemoveLogicalChild(item);
			}
			if (e.NewItems != null) {
				foreach (object item in e.NewItems)
					this.AddLogicalChild(item);
			}
		}

		/// <summary>Gets the tabs.</summary>
		public ObservableCollection<Tab> Tabs {
			get { return tabs; }
		}

		/// <summary>Gets the contextual tab groups.</summary>
		public ObservableCollection<ContextualTabGroup> ContextualTabGroups {
			get { return contextualTabGroups; }
		}

		/// <summary>Gets the controls on the quick access toolbar.</summary>
		public ObservableCollection<object> QuickAccessToolBarItems {
			get { return quickAccessToolBarItems; }
		}

		/// <summary>Gets the tabs that can be shown: the plain tabs and those of active contextual tab groups.</summary>
		public IEnumerable<Tab> ActiveTabs {
			get {
				var inactive = new HashSet<object>(contextualTabGroups.Where(g => !g.IsActive).SelectMany(g => g.Items.Cast<object>()));
				return tabs.Where(t => !inactive.Contains(t)).Concat(contextualTabGroups.Where(g => g.IsActive).SelectMany(g => g.Items.OfType<Tab>()).Where(t => !tabs.Contains(t))).ToList();
			}
		}

		/// <summary>Returns the ribbon that contains an element, or <c>null</c>.</summary>
		public static Ribbon GetAncestorRibbon(DependencyObject obj) {
			while (obj != null && !(obj is Ribbon))
				obj = (obj is Visual ? VisualTreeHelper.GetParent(obj) : null) ?? LogicalTreeHelper.GetParent(obj);
			return (Ribbon)obj;
		}
	}

	/// <summary>A window that hosts a ribbon.</summary>
	public class RibbonWindow : Window {
		/// <summary>Identifies the <see cref="ApplicationName"/> dependency property.</summary>
		public static readonly DependencyProperty ApplicationNameProperty = DependencyProperty.Register(nameof(ApplicationName), typeof(string), typeof(RibbonWindow), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the application name.</summary>
		public string ApplicationName { get { return (string)this.GetValue(ApplicationNameProperty); } set { this.SetValue(ApplicationNameProperty, value); } }

		/// <summary>Identifies the <see cref="DocumentName"/> dependency property.</summary>
		public static readonly DependencyProperty DocumentNameProperty = DependencyProperty.Register(nameof(DocumentName), typeof(string), typeof(RibbonWindow), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the document name.</summary>
		public string DocumentName { get { return (string)this.GetValue(DocumentNameProperty); } set { this.SetValue(DocumentNameProperty, value); } }

		/// <summary>Identifies the <see cref="IsTitleBarVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsTitleBarVisibleProperty = DependencyProperty.Register(nameof(IsTitleBarVisible), typeof(bool), typeof(RibbonWindow), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is title bar visible.</summary>
		public bool IsTitleBarVisible { get { return (bool)this.GetValue(IsTitleBarVisibleProperty); } set { this.SetValue(IsTitleBarVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="TitleBarViewModel"/> dependency property.</summary>
		public static readonly DependencyProperty TitleBarViewModelProperty = DependencyProperty.Register(nameof(TitleBarViewModel), typeof(object), typeof(RibbonWindow), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the title bar view model.</summary>
		public object TitleBarViewModel { get { return (object)this.GetValue(TitleBarViewModelProperty); } set { this.SetValue(TitleBarViewModelProperty, value); } }

		/// <summary>Identifies the <see cref="IsGlassEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsGlassEnabledProperty = DependencyProperty.Register(nameof(IsGlassEnabled), typeof(bool), typeof(RibbonWindow), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is glass enabled.</summary>
		public bool IsGlassEnabled { get { return (bool)this.GetValue(IsGlassEnabledProperty); } set { this.SetValue(IsGlassEnabledProperty, value); } }

		/// <summary>Identifies the <see cref="IsMaximizeButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsMaximizeButtonVisibleProperty = DependencyProperty.Register(nameof(IsMaximizeButtonVisible), typeof(bool), typeof(RibbonWindow), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is maximize button visible.</summary>
		public bool IsMaximizeButtonVisible { get { return (bool)this.GetValue(IsMaximizeButtonVisibleProperty); } set { this.SetValue(IsMaximizeButtonVisibleProperty, value); } }

		/// <summary>Identifies the <see cref="IsMinimizeButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsMinimizeButtonVisibleProperty = DependencyProperty.Register(nameof(IsMinimizeButtonVisible), typeof(bool), typeof(RibbonWindow), new FrameworkPropertyMetadata(false));
		/// <summary>Gets or sets the is minimize button visible.</summary>
		public bool IsMinimizeButtonVisible { get { return (bool)this.GetValue(IsMinimizeButtonVisibleProperty); } set { this.SetValue(IsMinimizeButtonVisibleProperty, value); } }
	}
}
