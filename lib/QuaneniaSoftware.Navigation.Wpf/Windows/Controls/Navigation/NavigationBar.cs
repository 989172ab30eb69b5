// Stand-in for the navigation library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Navigation {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls;

	/// <summary>A bar of navigation panes, one of them selected, like the navigation pane of a mail program.</summary>
	public class NavigationBar : ExpanderBar {
		/// <summary>Identifies the <see cref="ArePanesVisible"/> dependency property.</summary>
		public static readonly DependencyProperty ArePanesVisibleProperty = DependencyProperty.Register(nameof(ArePanesVisible), typeof(bool), typeof(NavigationBar), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the splitter and panes buttons are visible.</summary>
		public bool ArePanesVisible {
			get { return (bool)this.GetValue(ArePanesVisibleProperty); }
			set { this.SetValue(ArePanesVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="ContentWidth"/> dependency property.</summary>
		public static readonly DependencyProperty ContentWidthProperty = DependencyProperty.Register(nameof(ContentWidth), typeof(double), typeof(NavigationBar), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the width of the navigation bar's content.</summary>
		public double ContentWidth {
			get { return (double)this.GetValue(ContentWidthProperty); }
			set { this.SetValue(ContentWidthProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderFontSize"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderFontSizeProperty = DependencyProperty.Register(nameof(HeaderFontSize), typeof(double), typeof(NavigationBar), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the font size of the header.</summary>
		public double HeaderFontSize {
			get { return (double)this.GetValue(HeaderFontSizeProperty); }
			set { this.SetValue(HeaderFontSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsCustomizationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsCustomizationEnabledProperty = DependencyProperty.Register(nameof(IsCustomizationEnabled), typeof(bool), typeof(NavigationBar), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether customization capabilities are enabled for the navigation bar.</summary>
		public bool IsCustomizationEnabled {
			get { return (bool)this.GetValue(IsCustomizationEnabledProperty); }
			set { this.SetValue(IsCustomizationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsHeaderContentVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsHeaderContentVisibleProperty = DependencyProperty.Register(nameof(IsHeaderContentVisible), typeof(bool), typeof(NavigationBar), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the content displayed in the header is visible, normally the selected pane's title.</summary>
		public bool IsHeaderContentVisible {
			get { return (bool)this.GetValue(IsHeaderContentVisibleProperty); }
			set { this.SetValue(IsHeaderContentVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsHeaderVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsHeaderVisibleProperty = DependencyProperty.Register(nameof(IsHeaderVisible), typeof(bool), typeof(NavigationBar), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the header is visible, normally the selected pane's title.</summary>
		public bool IsHeaderVisible {
			get { return (bool)this.GetValue(IsHeaderVisibleProperty); }
			set { this.SetValue(IsHeaderVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsMinimizable"/> dependency property.</summary>
		public static readonly DependencyProperty IsMinimizableProperty = DependencyProperty.Register(nameof(IsMinimizable), typeof(bool), typeof(NavigationBar), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the navigation bar can be minimized.</summary>
		public bool IsMinimizable {
			get { return (bool)this.GetValue(IsMinimizableProperty); }
			set { this.SetValue(IsMinimizableProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsMinimized"/> dependency property.</summary>
		public static readonly DependencyProperty IsMinimizedProperty = DependencyProperty.Register(nameof(IsMinimized), typeof(bool), typeof(NavigationBar), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the navigation bar is currently minimized.</summary>
		public bool IsMinimized {
			get { return (bool)this.GetValue(IsMinimizedProperty); }
			set { this.SetValue(IsMinimizedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsPopupEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupEnabledProperty = DependencyProperty.Register(nameof(IsPopupEnabled), typeof(bool), typeof(NavigationBar), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the navigation bar's minimized popup is currently enabled.</summary>
		public bool IsPopupEnabled {
			get { return (bool)this.GetValue(IsPopupEnabledProperty); }
			set { this.SetValue(IsPopupEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(nameof(IsPopupOpen), typeof(bool), typeof(NavigationBar), new PropertyMetadata(false));

		/// <summary>Gets or sets the is popup open.</summary>
		public bool IsPopupOpen {
			get { return (bool)this.GetValue(IsPopupOpenProperty); }
			set { this.SetValue(IsPopupOpenProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaxLargePaneCount"/> dependency property.</summary>
		public static readonly DependencyProperty MaxLargePaneCountProperty = DependencyProperty.Register(nameof(MaxLargePaneCount), typeof(int), typeof(NavigationBar), new PropertyMetadata(5));

		/// <summary>Gets or sets the maximum number of large pane buttons that should be displayed when space is available.</summary>
		public int MaxLargePaneCount {
			get { return (int)this.GetValue(MaxLargePaneCountProperty); }
			set { this.SetValue(MaxLargePaneCountProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaxPopupHeight"/> dependency property.</summary>
		public static readonly DependencyProperty MaxPopupHeightProperty = DependencyProperty.Register(nameof(MaxPopupHeight), typeof(double), typeof(NavigationBar), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the max popup height.</summary>
		public double MaxPopupHeight {
			get { return (double)this.GetValue(MaxPopupHeightProperty); }
			set { this.SetValue(MaxPopupHeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinimizedTitle"/> dependency property.</summary>
		public static readonly DependencyProperty MinimizedTitleProperty = DependencyProperty.Register(nameof(MinimizedTitle), typeof(string), typeof(NavigationBar), new PropertyMetadata("Navigation Pane"));

		/// <summary>Gets or sets the title of the navigation bar when the navigation bar is minimized.</summary>
		public string MinimizedTitle {
			get { return (string)this.GetValue(MinimizedTitleProperty); }
			set { this.SetValue(MinimizedTitleProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinimizesLeft"/> dependency property.</summary>
		public static readonly DependencyProperty MinimizesLeftProperty = DependencyProperty.Register(nameof(MinimizesLeft), typeof(bool), typeof(NavigationBar), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the navigation bar minimizes to the left.</summary>
		public bool MinimizesLeft {
			get { return (bool)this.GetValue(MinimizesLeftProperty); }
			set { this.SetValue(MinimizesLeftProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupResizeMode"/> dependency property.</summary>
		public static readonly DependencyProperty PopupResizeModeProperty = DependencyProperty.Register(nameof(PopupResizeMode), typeof(ControlResizeMode), typeof(NavigationBar), new PropertyMetadata(ControlResizeMode.Both));

		/// <summary>Gets or sets a ControlResizeMode that indicates the type of resizing that the popup performs.</summary>
		public ControlResizeMode PopupResizeMode {
			get { return (ControlResizeMode)this.GetValue(PopupResizeModeProperty); }
			set { this.SetValue(PopupResizeModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectedPane"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedPaneProperty = DependencyProperty.Register(nameof(SelectedPane), typeof(NavigationPane), typeof(NavigationBar), new PropertyMetadata(default(NavigationPane), OnSelectedPanePropertyValueChanged));

		/// <summary>Gets or sets the selected pane.</summary>
		public NavigationPane SelectedPane {
			get { return (NavigationPane)this.GetValue(SelectedPaneProperty); }
			set { this.SetValue(SelectedPaneProperty, value); }
		}

		/// <summary>Identifies the <see cref="Title"/> dependency property.</summary>
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(NavigationBar), new PropertyMetadata("Navigation Pane"));

		/// <summary>Gets or sets the title of the navigation bar as displayed the menu item to access the Options window, and in the Options window title bar.</summary>
		public string Title {
			get { return (string)this.GetValue(TitleProperty); }
			set { this.SetValue(TitleProperty, value); }
		}

		/// <summary>Identifies the <see cref="CustomizeButtonClick"/> routed event.</summary>
		public static readonly RoutedEvent CustomizeButtonClickEvent = EventManager.RegisterRoutedEvent(nameof(CustomizeButtonClick), RoutingStrategy.Bubble, typeof(EventHandler<ContextMenuItemRoutedEventArgs>), typeof(NavigationBar));

		static NavigationBar() {
			CanExpandMultipleProperty.OverrideMetadata(typeof(NavigationBar), new PropertyMetadata(false));
		}

		/// <summary>Occurs when the customize button is clicked; handlers can change the items of the menu it opens.</summary>
		public event EventHandler<ContextMenuItemRoutedEventArgs> CustomizeButtonClick {
			add { this.AddHandler(CustomizeButtonClickEvent, value); }
			remove { this.RemoveHandler(CustomizeButtonClickEvent, value); }
		}

		/// <summary>Gets a value indicating whether the item is its own container: navigation panes are.</summary>
		protected override bool IsItemItsOwnContainerOverride(object item) {
			return (item is NavigationPane);
		}

		/// <summary>Returns a container for an item that is not a navigation pane.</summary>
		protected override DependencyObject GetContainerForItemOverride() {
			return new NavigationPane();
		}

		/// <summary>Keeps <see cref="SelectedPane"/> the selected item.</summary>
		protected override void OnSelectionChanged(SelectionChangedEventArgs e) {
			base.OnSelectionChanged(e);
			this.SelectedPane = this.SelectedItem as NavigationPane;
		}

		private static void OnSelectedPanePropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			NavigationBar navigationBar = (NavigationBar)obj;
			if ((e.NewValue != null) && (navigationBar.Items.Contains(e.NewValue)))
				navigationBar.SelectedItem = e.NewValue;
		}
	}
}
