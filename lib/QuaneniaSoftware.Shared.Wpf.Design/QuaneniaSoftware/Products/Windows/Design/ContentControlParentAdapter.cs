using System;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// A <see cref="ParentAdapter"/> that lets a content control of type <typeparamref name="T"/> take a dropped
	/// control as its content, while it is the selected item within its owner.
	/// </summary>
	/// <typeparam name="T">The content control type.</typeparam>
	public class ContentControlParentAdapter<T> : ParentAdapter {

		/// <summary>
		/// Returns whether the parent can take a child of the specified type: it must be selected and have no content.
		/// </summary>
		public override bool CanParent(ModelItem parent, Type childType) {
			if (parent == null) throw new ArgumentNullException("parent");
			if (!typeof(T).IsAssignableFrom(parent.ItemType) || !this.GetIsSelected(parent)) return false;
			ModelProperty content = parent.Content;
			return (content != null) && (content.Value == null);
		}

		/// <summary>
		/// Returns whether the child is the content of the parent.
		/// </summary>
		public override bool IsParent(ModelItem parent, ModelItem child) {
			if (parent == null) throw new ArgumentNullException("parent");
			return (parent.Content != null) && (parent.Content.Value == child);
		}

		/// <summary>
		/// Makes the child the content of the new parent.
		/// </summary>
		public override void Parent(ModelItem newParent, ModelItem child) {
			if (newParent == null) throw new ArgumentNullException("newParent");
			if (child == null) throw new ArgumentNullException("child");
			newParent.Content.SetValue(child);
		}

		/// <summary>
		/// Redirects a drop onto an item that is not selected to its owner (see <see cref="GetOwnerType"/>).
		/// </summary>
		public override ModelItem RedirectParent(ModelItem parent, Type childType) {
			if ((parent != null) && !this.GetIsSelected(parent)) {
				ModelItem owner = ModelHelper.FindParent(parent, this.GetOwnerType());
				if (owner != null) return owner;
			}
			return base.RedirectParent(parent, childType);
		}

		/// <summary>
		/// Removes the child from the content of its current parent.
		/// </summary>
		public override void RemoveParent(ModelItem currentParent, ModelItem newParent, ModelItem child) {
			if (currentParent == null) throw new ArgumentNullException("currentParent");
			if (this.IsParent(currentParent, child)) currentParent.Content.ClearValue();
		}

		/// <summary>
		/// Returns whether the item is the selected (visible) one within its owner; by default, always.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns><see langword="true"/> if the item is selected.</returns>
		protected virtual bool GetIsSelected(ModelItem item) {
			return true;
		}

		/// <summary>
		/// Returns the type of the control that owns items of type <typeparamref name="T"/>; by default, none.
		/// </summary>
		/// <returns>The owner type, or <see langword="null"/>.</returns>
		protected virtual Type GetOwnerType() {
			return null;
		}

	}

}
