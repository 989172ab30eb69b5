using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// The base of the adorner providers that show a tasks button beside the selected control; the button opens
	/// the control's <see cref="TaskPane"/>.
	/// </summary>
	public abstract class PrimarySelectionAdornerProviderBase : PrimarySelectionAdornerProvider {

		private readonly AdornerPanel adornerPanel;
		private readonly ToggleButton anchorButton;
		private readonly Popup popup;
		private readonly string title;
		private ModelItem adornedItem;
		private MoveTask moveTask;

		/// <summary>
		/// Initializes a new instance of the <see cref="PrimarySelectionAdornerProviderBase"/> class.
		/// </summary>
		/// <param name="title">The title of the task pane.</param>
		protected PrimarySelectionAdornerProviderBase(string title) {
			this.title = title;

			this.anchorButton = new ToggleButton();
			this.anchorButton.Content = "\u25B8";
			this.anchorButton.ToolTip = title;
			this.anchorButton.Checked += (sender, e) => this.OpenTaskPane();
			this.anchorButton.Unchecked += (sender, e) => this.popup.IsOpen = false;

			this.popup = new Popup();
			this.popup.PlacementTarget = this.anchorButton;
			this.popup.Placement = PlacementMode.Right;
			this.popup.StaysOpen = true;
			this.popup.Closed += (sender, e) => this.anchorButton.IsChecked = false;

			this.adornerPanel = new AdornerPanel();
			this.adornerPanel.Order = AdornerOrder.Content;
			this.adornerPanel.Children.Add(this.anchorButton);
			this.Adorners.Add(this.adornerPanel);
		}

		/// <summary>
		/// Gets the provider that was activated last, whose pane <see cref="DesignerInteractionCommands.ToggleTaskPane"/> toggles.
		/// </summary>
		internal static PrimarySelectionAdornerProviderBase Active { get; private set; }

		/// <summary>
		/// Activates the provider for an item.
		/// </summary>
		/// <param name="item">The adorned <see cref="ModelItem"/>.</param>
		protected override void Activate(ModelItem item) {
			this.adornedItem = item;
			AdornerPanel.SetPlacements(this.anchorButton, this.GetAnchorButtonPlacement());

			this.moveTask = this.CreateMoveTask();
			if (this.moveTask != null) {
				this.moveTask.Context = this.Context;
				AdornerPanel.SetTask(this.adornerPanel, this.moveTask);
			}

			Active = this;
			base.Activate(item);
		}

		/// <summary>
		/// Deactivates the provider.
		/// </summary>
		protected override void Deactivate() {
			this.popup.IsOpen = false;
			this.popup.Child = null;
			if (this.moveTask != null) {
				this.adornerPanel.ClearValue(AdornerPanel.TaskProperty);
				this.moveTask = null;
			}
			if (Active == this) Active = null;
			this.adornedItem = null;
			base.Deactivate();
		}

		/// <summary>
		/// Creates the task pane for an item.
		/// </summary>
		/// <param name="item">The adorned <see cref="ModelItem"/>.</param>
		/// <returns>The <see cref="TaskPane"/>.</returns>
		protected abstract TaskPane CreateTaskPane(ModelItem item);

		/// <summary>
		/// Creates the task that moves the adorned item; by default, none.
		/// </summary>
		/// <returns>The <see cref="MoveTask"/>, or <see langword="null"/>.</returns>
		protected virtual MoveTask CreateMoveTask() {
			return null;
		}

		/// <summary>
		/// Returns the placement of the tasks button: at its desired size, just right of the content's top right corner.
		/// </summary>
		/// <returns>The <see cref="AdornerPlacementCollection"/>.</returns>
		protected virtual AdornerPlacementCollection GetAnchorButtonPlacement() {
			AdornerPlacementCollection result = new AdornerPlacementCollection();
			result.SizeRelativeToAdornerDesiredWidth(1, 0);
			result.SizeRelativeToAdornerDesiredHeight(1, 0);
			result.PositionRelativeToContentWidth(1, 4);
			result.PositionRelativeToContentHeight(0, 0);
			return result;
		}

		/// <summary>
		/// Shows the adorners only while the primary selection is of type <typeparamref name="T"/>.
		/// </summary>
		/// <typeparam name="T">The control type.</typeparam>
		/// <param name="selection">The current <see cref="Selection"/>.</param>
		protected void UpdateAdornerPanelVisibility<T>(Selection selection) {
			ModelItem primary = (selection != null ? selection.PrimarySelection : null);
			bool visible = (primary != null) && typeof(T).IsAssignableFrom(primary.ItemType);
			this.adornerPanel.Visibility = (visible ? Visibility.Visible : Visibility.Collapsed);
			if (!visible) this.popup.IsOpen = false;
		}

		/// <summary>
		/// Opens the task pane if it is closed, and closes it if it is open.
		/// </summary>
		internal void ToggleTaskPane() {
			this.anchorButton.IsChecked = !this.popup.IsOpen;
		}

		private void OpenTaskPane() {
			if (this.adornedItem == null) return;
			if (this.popup.Child == null) {
				GroupBox box = new GroupBox();
				box.Header = title;
				box.Background = SystemColors.ControlBrush;
				box.Content = this.CreateTaskPane(this.adornedItem);
				this.popup.Child = box;
			}
			this.popup.IsOpen = true;
		}

	}

}
