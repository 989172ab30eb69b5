// Stand-in for the navigation library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Navigation.Primitives {
	using QuaneniaSoftware.Windows.Controls.Navigation;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;

	/// <summary>The base class of the buttons of a breadcrumb control.</summary>
	public abstract class BreadcrumbButtonBase : Button {
	}

	/// <summary>The button of a breadcrumb item that navigates to the item.</summary>
	public class BreadcrumbItemNavigateButton : BreadcrumbButtonBase {
	}

	/// <summary>The button of a breadcrumb control that lists the items that do not fit.</summary>
	public class BreadcrumbOverflowButton : BreadcrumbButtonBase {
	}

	/// <summary>The button of a navigation bar that opens its customization menu.</summary>
	public class NavigationBarCustomizeButton : ToggleButton {
		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(nameof(IsPopupOpen), typeof(bool), typeof(NavigationBarCustomizeButton), new PropertyMetadata(false));

		/// <summary>Gets or sets the is popup open.</summary>
		public bool IsPopupOpen {
			get { return (bool)this.GetValue(IsPopupOpenProperty); }
			set { this.SetValue(IsPopupOpenProperty, value); }
		}

		/// <summary>Raises the navigation bar's <see cref="NavigationBar.CustomizeButtonClick"/> event with a new menu item and opens its items in a context menu.</summary>
		protected override void OnClick() {
			base.OnClick();
			NavigationBar navigationBar = QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.GetAncestor(this, typeof(NavigationBar)) as NavigationBar;
			if ((navigationBar == null) || (!navigationBar.IsCustomizationEnabled))
				return;

			MenuItem item = new MenuItem();
			this.RaiseEvent(new ContextMenuItemRoutedEventArgs(NavigationBar.CustomizeButtonClickEvent, item));

			ContextMenu menu = new ContextMenu() { PlacementTarget = this };
			while (item.Items.Count > 0) {
				object menuItem = item.Items[0];
				item.Items.RemoveAt(0);
				menu.Items.Add(menuItem);
			}
			menu.Closed += (sender, e) => this.IsPopupOpen = false;
			this.IsPopupOpen = true;
			menu.IsOpen = true;
		}
	}

	/// <summary>The header of a navigation bar, which shows the selected pane's title.</summary>
	public class NavigationBarHeader : ContentControl {
	}

	/// <summary>The button of a minimized navigation bar that opens the selected pane in a popup.</summary>
	public class NavigationBarMinimizedPopupToggleButton : ToggleButton {
	}

	/// <summary>The panel of a navigation bar that holds its large and small pane buttons.</summary>
	public class NavigationBarPanel : Panel {
		/// <summary>Identifies the <see cref="LargePaneCount"/> dependency property.</summary>
		public static readonly DependencyProperty LargePaneCountProperty = DependencyProperty.Register(nameof(LargePaneCount), typeof(int), typeof(NavigationBarPanel), new PropertyMetadata(0));

		/// <summary>Gets or sets the large pane count.</summary>
		public int LargePaneCount {
			get { return (int)this.GetValue(LargePaneCountProperty); }
			set { this.SetValue(LargePaneCountProperty, value); }
		}

		/// <summary>Identifies the <see cref="LargePaneHeight"/> dependency property.</summary>
		public static readonly DependencyProperty LargePaneHeightProperty = DependencyProperty.Register(nameof(LargePaneHeight), typeof(double), typeof(NavigationBarPanel), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the large pane height.</summary>
		public double LargePaneHeight {
			get { return (double)this.GetValue(LargePaneHeightProperty); }
			set { this.SetValue(LargePaneHeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="SmallPaneCount"/> dependency property.</summary>
		public static readonly DependencyProperty SmallPaneCountProperty = DependencyProperty.Register(nameof(SmallPaneCount), typeof(int), typeof(NavigationBarPanel), new PropertyMetadata(0));

		/// <summary>Gets or sets the small pane count.</summary>
		public int SmallPaneCount {
			get { return (int)this.GetValue(SmallPaneCountProperty); }
			set { this.SetValue(SmallPaneCountProperty, value); }
		}

		/// <summary>Identifies the <see cref="SmallPaneHeight"/> dependency property.</summary>
		public static readonly DependencyProperty SmallPaneHeightProperty = DependencyProperty.Register(nameof(SmallPaneHeight), typeof(double), typeof(NavigationBarPanel), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the small pane height.</summary>
		public double SmallPaneHeight {
			get { return (double)this.GetValue(SmallPaneHeightProperty); }
			set { this.SetValue(SmallPaneHeightProperty, value); }
		}
	}

	/// <summary>The splitter that resizes the pane area of a navigation bar.</summary>
	public class NavigationBarSplitter : Thumb {
	}

	/// <summary>The pad of a zoom content control's view control pane that pans the view.</summary>
	public class PanPad : Control {
	}

	/// <summary>The items control that shows a zoom content control's additional view control pane items.</summary>
	public class ZoomContentControlItemsControl : ItemsControl {
	}

	/// <summary>An overlay shown above a zoom content control's content.</summary>
	public class ZoomContentControlOverlay : ContentControl {
	}

	/// <summary>The scroll viewer of a zoom content control's content.</summary>
	public class ZoomContentControlScrollViewer : ScrollViewer {
	}

	/// <summary>The zoom level slider of a zoom content control.</summary>
	public class ZoomContentControlSlider : Slider {
	}
}
