using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// A <see cref="Task"/> that moves the adorned item within the child collections of the model, on a drag gesture.
	/// </summary>
	public class MoveTask : Task {

		private static readonly ToolCommand moveCommand = new ToolCommand("Move");

		/// <summary>
		/// Initializes a new instance of the <see cref="MoveTask"/> class.
		/// </summary>
		public MoveTask() {
			this.InputBindings.Add(new System.Windows.Input.InputBinding(moveCommand, new ToolGesture(ToolAction.Drag)));
			this.ToolCommandBindings.Add(new ToolCommandBinding(moveCommand, this.OnMoveExecute));
		}

		/// <summary>
		/// Gets or sets the <see cref="EditingContext"/>.
		/// </summary>
		public EditingContext Context { get; set; }

		/// <summary>
		/// Moves the source item to the first target found from <paramref name="targetItem"/> up through its ancestors.
		/// </summary>
		/// <param name="sourceItem">The <see cref="ModelItem"/> to move.</param>
		/// <param name="targetItem">The <see cref="ModelItem"/> under the pointer.</param>
		/// <param name="gestureData">The latest mouse information.</param>
		/// <returns><see langword="true"/> if the item was moved.</returns>
		public bool Move(ModelItem sourceItem, ModelItem targetItem, MouseGestureData gestureData) {
			if (sourceItem == null) throw new ArgumentNullException("sourceItem");

			// An item cannot be moved into itself or its descendants
			for (ModelItem item = targetItem; item != null; item = item.Parent) {
				if (item == sourceItem) targetItem = item.Parent;
			}

			for (ModelItem item = targetItem; item != null; item = item.Parent) {
				MoveTarget target = this.CanMoveTo(item, sourceItem, gestureData);
				if (target != null) {
					target = this.CanMoveTo(target, sourceItem);
					return (target != null) && this.InsertItem(target, sourceItem);
				}
				if (!this.CanExamineParent(item)) break;
			}
			return false;
		}

		private void OnMoveExecute(object sender, ExecutedToolEventArgs e) {
			MouseGestureData gestureData = e.Parameter as MouseGestureData;
			if ((gestureData != null) && (gestureData.SourceModel != null)) {
				if (this.Context == null) this.Context = gestureData.Context;
				if (this.Move(gestureData.SourceModel, gestureData.TargetModel, gestureData)) this.Complete();
				else this.Revert();
			}
		}

		/// <summary>
		/// Returns whether the parent of an item that is not a target may be examined next.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that was examined.</param>
		/// <returns><see langword="true"/> to examine the parent.</returns>
		protected virtual bool CanExamineParent(ModelItem item) {
			if (item == null) throw new ArgumentNullException("item");
			return true;
		}

		/// <summary>
		/// Returns the final target for a proposed <see cref="MoveTarget"/>, or <see langword="null"/> to refuse the move.
		/// </summary>
		/// <param name="target">The proposed <see cref="MoveTarget"/>.</param>
		/// <param name="sourceItem">The <see cref="ModelItem"/> to move.</param>
		/// <returns>The <see cref="MoveTarget"/> to use, or <see langword="null"/>.</returns>
		protected virtual MoveTarget CanMoveTo(MoveTarget target, ModelItem sourceItem) {
			if (target == null) throw new ArgumentNullException("target");
			return target;
		}

		/// <summary>
		/// Returns a <see cref="MoveTarget"/> if the item can be moved into the target item's child collection; otherwise <see langword="null"/>.
		/// </summary>
		/// <param name="targetItem">The <see cref="ModelItem"/> to examine.</param>
		/// <param name="sourceItem">The <see cref="ModelItem"/> to move.</param>
		/// <param name="gestureData">The latest mouse information.</param>
		/// <returns>The <see cref="MoveTarget"/>, or <see langword="null"/>.</returns>
		protected virtual MoveTarget CanMoveTo(ModelItem targetItem, ModelItem sourceItem, MouseGestureData gestureData) {
			if (targetItem == null) throw new ArgumentNullException("targetItem");
			ModelProperty property = this.GetTargetProperty(targetItem);
			if (property == null) return null;
			return new MoveTarget(targetItem, this.GetInsertIndex(targetItem, property, gestureData));
		}

		/// <summary>
		/// Returns the orientation along which the children of an item are laid out.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>The <see cref="Orientation"/>.</returns>
		protected virtual Orientation GetOrientation(ModelItem item) {
			if (item == null) throw new ArgumentNullException("item");
			object view = ModelHelper.GetView(item);
			if (view is StackPanel) return ((StackPanel)view).Orientation;
			if (view is WrapPanel) return ((WrapPanel)view).Orientation;
			return Orientation.Vertical;
		}

		/// <summary>
		/// Moves the source item into the child collection of the target item, at the target's index.
		/// </summary>
		/// <param name="target">The <see cref="MoveTarget"/>.</param>
		/// <param name="sourceItem">The <see cref="ModelItem"/> to move.</param>
		/// <returns><see langword="true"/> if the move was made.</returns>
		protected virtual bool InsertItem(MoveTarget target, ModelItem sourceItem) {
			if (target == null) throw new ArgumentNullException("target");
			if (sourceItem == null) throw new ArgumentNullException("sourceItem");

			ModelProperty property = this.GetTargetProperty(target.TargetItem);
			if ((property == null) || (property.Collection == null)) return false;

			ModelItemCollection collection = property.Collection;
			int index = target.InsertIndex;
			using (ModelEditingScope scope = sourceItem.BeginEdit("Move")) {
				ModelProperty source = sourceItem.Source;
				if ((source != null) && source.IsCollection && (source.Collection != null)) {
					int oldIndex = source.Collection.IndexOf(sourceItem);
					if ((source.Collection == collection) && (oldIndex >= 0) && (oldIndex < index)) index--;
					source.Collection.Remove(sourceItem);
				}
				else if (source != null)
					source.ClearValue();

				collection.Insert(Math.Max(0, Math.Min(index, collection.Count)), sourceItem);
				scope.Complete();
			}
			return true;
		}

		/// <summary>
		/// Returns the collection property of the target item that takes moved items.
		/// </summary>
		internal virtual ModelProperty GetTargetProperty(ModelItem targetItem) {
			if ((targetItem.Content != null) && targetItem.Content.IsCollection) return targetItem.Content;
			ModelProperty property = targetItem.Properties.Find("Children") ?? targetItem.Properties.Find("Items");
			return ((property != null) && property.IsCollection) ? property : null;
		}

		/// <summary>
		/// Returns the index before the first child whose middle lies past the pointer, along the target's orientation.
		/// </summary>
		internal int GetInsertIndex(ModelItem targetItem, ModelProperty property, MouseGestureData gestureData) {
			ModelItemCollection collection = property.Collection;
			if ((collection == null) || (gestureData == null)) return (collection != null ? collection.Count : 0);

			UIElement targetView = ModelHelper.GetView(targetItem) as UIElement;
			bool horizontal = (this.GetOrientation(targetItem) == Orientation.Horizontal);
			double position = horizontal ? gestureData.CurrentPosition.X : gestureData.CurrentPosition.Y;
			for (int index = 0; index < collection.Count; index++) {
				UIElement childView = ModelHelper.GetView(collection[index]) as UIElement;
				if ((targetView == null) || (childView == null) || !targetView.IsAncestorOf(childView)) continue;
				Point middle = childView.TranslatePoint(new Point(childView.RenderSize.Width / 2, childView.RenderSize.Height / 2), targetView);
				if (position < (horizontal ? middle.X : middle.Y)) return index;
			}
			return collection.Count;
		}

	}

}
