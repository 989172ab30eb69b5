/*
 * Lets the designer open a control's popup content on the design surface. A transparent rectangle
 * over the adorned control catches clicks, and each click toggles a PopupContentPresenter. The
 * presenter sits inside a DropShadowChrome in the same adorner panel, and its content is bound to
 * the view property named by propertyName. Clicks inside the open popup are hit tested down the
 * model tree so the deepest element under the mouse is selected. Subclasses move the rectangle and
 * popup by overriding the two placement methods. A non-null popupPresenter marks the popup as
 * open, and Deactivate closes it.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Shapes;
	using System.ComponentModel;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Policies;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Media;
	using QuaneniaSoftware.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	using QuaneniaSoftware.Windows.Controls.Ribbon;

	[UsesItemPolicy(typeof(PopupAnchorItemPolicy<PopupButtonBase>))]
	internal class PopupAnchorAdornerProvider : AdornerProvider {

		/// <summary>
		/// Static, so all instances share one command. Each instance binds it to its own
		/// OnButtonClick on its own task.
		/// </summary>
		private static ToolCommand showPopupCommand = new ToolCommand("ShowPopup");
		private Rectangle anchorButton;
		private AdornerPanel adornerPanel;
		/// <summary>
		/// Non-null exactly while the popup is shown. TogglePopup and Deactivate use it to decide
		/// whether to open or close.
		/// </summary>
		private PopupContentPresenter popupPresenter;
		/// <summary>
		/// Name of the anchor's property that supplies the popup content. It drives the content
		/// binding, the hit-test root and what gets selected. The parameterless constructor uses
		/// "PopupContent".
		/// </summary>
		private string propertyName;

		internal PopupAnchorAdornerProvider()
			: this("PopupContent") {
		}

		/// <summary>
		/// Calls the virtual GetAnchorButtonPlacement, so a subclass override runs before the
		/// subclass constructor body and sees default field values. Subclasses reapply later
		/// through UpdateAnchorButtonPlacement.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		internal PopupAnchorAdornerProvider(string propertyName) {
			this.propertyName = propertyName;

			// Anchor button
			this.anchorButton = new Rectangle();
			// A Transparent fill, unlike a null fill, keeps the rectangle hit-testable in WPF, so
			// it receives clicks while staying invisible.
			this.anchorButton.Fill = Brushes.Transparent;
			Task anchorTask = new Task();
			// A click gesture raises showPopupCommand, and the binding on the next line routes it
			// to OnButtonClick.
			anchorTask.InputBindings.Add(new InputBinding(showPopupCommand, new ToolGesture(ToolAction.Click)));
			anchorTask.ToolCommandBindings.Add(new ToolCommandBinding(showPopupCommand, this.OnButtonClick));
			AdornerPanel.SetTask(this.anchorButton, anchorTask);
			AdornerPanel.SetPlacements(this.anchorButton, this.GetAnchorButtonPlacement());

			this.adornerPanel = new AdornerPanel();
			// IsInDesignMode is inherited, so popup content later added under this panel also sees
			// design mode.
			DesignerProperties.SetIsInDesignMode(this.adornerPanel, true);
			this.adornerPanel.Order = AdornerOrder.Content;
			this.adornerPanel.Children.Add(this.anchorButton);

			// Add the adorner panel to the adorner provider's Adorners collection
			this.Adorners.Add(this.adornerPanel);
		}

		/// <summary>
		/// Tests the mouse against the element's own render rectangle in its own coordinates. For a
		/// RenderSize of 80x22, a point at (10,30) is outside. Items whose value is not a UIElement
		/// always return false.
		/// </summary>
		private static bool ModelItemContainsMouse(ModelItem item, MouseEventArgs e) {
			UIElement element = item.GetCurrentValue() as UIElement;
			if (element != null) {
				Rect testRect = new Rect(new Point(0, 0), element.RenderSize);
				if (testRect.Contains(e.GetPosition(element))) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Toggles first and then checks the result. A null presenter means the popup was just
		/// closed or could not open, so the anchor control itself is selected. When the popup
		/// opens, TogglePopup has already selected its content.
		/// </summary>
		private void OnButtonClick(object sender, ExecutedToolEventArgs e) {
			this.TogglePopup();
			if (this.popupPresenter == null) {
				ModelItem modelItem = ModelHelper.GetActualModel(this.adornerPanel, this.Context);
				SelectionOperations.SelectOnly(this.Context, modelItem);
			}
		}

		/// <summary>
		/// The content presenter is not hit-testable, so clicks over the content arrive here and
		/// are resolved by model hit testing instead.
		/// </summary>
		private void OnPresenterMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			// Hit test to see if child element within the model item was actually clicked
			PopupContentPresenter popupPresenter = (PopupContentPresenter)sender;
			if (!(popupPresenter.PopupAnchorItem.GetCurrentValue() is UIElement))
				return;

			// The container is the value of the anchor's propertyName property. Nothing is
			// selected if that value is null or not a UIElement.
			ModelItem containerItem = popupPresenter.PopupAnchorItem.Properties[this.propertyName].Value;
			if (containerItem == null)
				return;
			if (!(containerItem.GetCurrentValue() is UIElement))
				return;
			
			// If no child lies under the mouse, the container itself is selected.
			ModelItem childItem = this.RecursiveHitTest(containerItem, e);
			if (childItem != null)
				containerItem = childItem;

			SelectionOperations.SelectOnly(this.Context, containerItem);
		}

		/// <summary>
		/// Depth-first search. At each level the first child whose bounds contain the mouse wins,
		/// and the search recurses into it, returning that child if nothing deeper matches. It
		/// checks "Items" for an ItemsControl, then "Children" for a Panel, then "FooterButtons"
		/// for an ApplicationMenu, falling through when an earlier check finds no hit. It returns
		/// null when nothing matches.
		/// </summary>
		private ModelItem RecursiveHitTest(ModelItem parentItem, MouseEventArgs e) {
			ItemsControl itemsControlParent = parentItem.GetCurrentValue() as ItemsControl;
			if (itemsControlParent != null) {
				foreach (ModelItem item in parentItem.Properties["Items"].Collection) {
					if (ModelItemContainsMouse(item, e)) {
						ModelItem childItem = this.RecursiveHitTest(item, e);
						return childItem ?? item;
					}
				}
			}
			Panel panelParent = parentItem.GetCurrentValue() as Panel;
			if (panelParent != null) {
				foreach (ModelItem item in parentItem.Properties["Children"].Collection) {
					if (ModelItemContainsMouse(item, e)) {
						ModelItem childItem = this.RecursiveHitTest(item, e);
						return childItem ?? item;
					}
				}
			}

			ApplicationMenu appMenu = parentItem.GetCurrentValue() as ApplicationMenu;
			if (appMenu != null) {
				foreach (ModelItem item in parentItem.Properties["FooterButtons"].Collection) {
					if (ModelItemContainsMouse(item, e)) {
						ModelItem childItem = this.RecursiveHitTest(item, e);
						return childItem ?? item;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Acts as both close and open. Closing removes the chrome, detaches the mouse handler and
		/// clears the presenter's child before nulling the field, so a later call opens a fresh
		/// presenter.
		/// </summary>
		private void TogglePopup() {
			if (this.popupPresenter != null) {
				DropShadowChrome existingChrome = this.popupPresenter.Parent as DropShadowChrome;
				if (existingChrome != null)
					this.adornerPanel.Children.Remove(existingChrome);
				this.popupPresenter.MouseLeftButtonDown -= new MouseButtonEventHandler(this.OnPresenterMouseLeftButtonDown);
				this.popupPresenter.Child = null;
				this.popupPresenter = null;
				return;
			}

			// Get the popup anchor item's view
			ModelItem popupAnchorItem = ModelHelper.GetActualModel(this.adornerPanel, this.Context);
			// Returns without opening when the anchor's value is not a FrameworkElement.
			// popupPresenter stays null, so OnButtonClick selects the anchor.
			if (!(popupAnchorItem.GetCurrentValue() is FrameworkElement))
				return;

			// Create a popup presenter to host the contextual item
			DropShadowChrome shadowChrome = new DropShadowChrome();
			this.popupPresenter = new PopupContentPresenter(popupAnchorItem);
			// The background gives the presenter a hit-testable surface for
			// OnPresenterMouseLeftButtonDown.
			this.popupPresenter.Background = SystemColors.MenuBrush;
			ContentPresenter contentPresenter = new ContentPresenter();
			// A 16x16 minimum keeps an empty popup visible and clickable.
			contentPresenter.MinWidth = 16;
			contentPresenter.MinHeight = 16;
			// Turning off hit testing on the content sends clicks to the presenter, which resolves
			// them through RecursiveHitTest.
			contentPresenter.IsHitTestVisible = false;
			Binding namedBinding;
			object view = ModelHelper.GetView(popupAnchorItem);
			namedBinding = new Binding(this.propertyName);
			namedBinding.Source = view;
			contentPresenter.SetBinding(ContentPresenter.ContentProperty, namedBinding);
			// Template and template selector are bound only when the anchor's model has those
			// properties; Find returns null otherwise.
			if (popupAnchorItem.Properties.Find("PopupContentTemplate") != null) {
				namedBinding = new Binding("PopupContentTemplate");
				namedBinding.Source = view;
				contentPresenter.SetBinding(ContentPresenter.ContentTemplateProperty, namedBinding);
			}
			if (popupAnchorItem.Properties.Find("PopupContentTemplateSelector") != null) {
				namedBinding = new Binding("PopupContentTemplateSelector");
				namedBinding.Source = view;
				contentPresenter.SetBinding(ContentPresenter.ContentTemplateSelectorProperty, namedBinding);
			}

			this.popupPresenter.Child = contentPresenter;
			this.popupPresenter.MouseLeftButtonDown += new MouseButtonEventHandler(this.OnPresenterMouseLeftButtonDown);
			shadowChrome.Child = this.popupPresenter;
			// Placement comes from the virtual GetPopupPlacement, so subclasses decide where the
			// popup sits.
			AdornerPanel.SetPlacements(shadowChrome, this.GetPopupPlacement());
			this.adornerPanel.Children.Add(shadowChrome);

			// Select the popup content (if any) once it has been laid out
			if (contentPresenter.Content != null) {
				FrameworkElement contentChild = contentPresenter.Content as FrameworkElement;
				if (contentChild != null) {
					// Content that has not been laid out yet reports zero size, so layout is
					// forced first to give it real bounds before selection.
					if ((0 == contentChild.ActualHeight) || (0 == contentChild.ActualWidth))
						contentChild.UpdateLayout();
				}
				// Selects the content item so the user lands inside the opened popup.
				SelectionOperations.SelectOnly(this.Context, popupAnchorItem.Properties[this.propertyName].Value);
			}
		}

		protected override void Activate(ModelItem item) {
			base.Activate(item);
		}

		/// <summary>
		/// Closes an open popup first so its chrome does not stay in the adorner panel after
		/// deactivation.
		/// </summary>
		protected override void Deactivate() {
			// Remove the contextual item if it was visible
			if (this.popupPresenter != null)
				this.TogglePopup();

			base.Deactivate();
		}

		/// <summary>
		/// Default: the anchor covers the whole adorned control, at factor 1 of content width and
		/// height, placed at (0,0).
		/// </summary>
		protected virtual AdornerPlacementCollection GetAnchorButtonPlacement() {
			AdornerPlacementCollection result = new AdornerPlacementCollection();

			result.SizeRelativeToContentWidth(1, 0);
			result.SizeRelativeToContentHeight(1, 0);
			result.PositionRelativeToContentWidth(0, 0);
			result.PositionRelativeToContentHeight(0, 0);

			return result;
		}

		/// <summary>
		/// Default: the popup takes its desired size and is left-aligned. Its top sits at factor 1
		/// of content height, which is the control's bottom edge.
		/// </summary>
		protected virtual AdornerPlacementCollection GetPopupPlacement() {
			AdornerPlacementCollection result = new AdornerPlacementCollection();

			result.SizeRelativeToAdornerDesiredWidth(1, 0);
			result.SizeRelativeToAdornerDesiredHeight(1, 0);
			result.PositionRelativeToContentWidth(0, 0);
			result.PositionRelativeToContentHeight(1, 0);

			return result;
		}

		/// <summary>
		/// Reapplies the anchor placement after subclass state that the override depends on has
		/// changed.
		/// </summary>
		protected void UpdateAnchorButtonPlacement() {
			AdornerPanel.SetPlacements(this.anchorButton, this.GetAnchorButtonPlacement());
		}
	}
}
