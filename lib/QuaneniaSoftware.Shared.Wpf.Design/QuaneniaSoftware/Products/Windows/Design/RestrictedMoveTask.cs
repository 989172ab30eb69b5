using System;
using System.Windows.Controls;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// A <see cref="MoveTask"/> that moves items only within one collection property of one owner type.
	/// </summary>
	public class RestrictedMoveTask : MoveTask {

		private readonly Type ownerType;
		private readonly string propertyName;
		private readonly Orientation orientation;

		/// <summary>
		/// Initializes a new instance of the <see cref="RestrictedMoveTask"/> class.
		/// </summary>
		/// <param name="ownerType">The type of the items that can take moved items.</param>
		/// <param name="propertyName">The name of the owner's collection property that holds the items.</param>
		/// <param name="orientation">The orientation along which the owner lays out the items.</param>
		public RestrictedMoveTask(Type ownerType, string propertyName, Orientation orientation) {
			if (ownerType == null) throw new ArgumentNullException("ownerType");
			if (propertyName == null) throw new ArgumentNullException("propertyName");
			this.ownerType = ownerType;
			this.propertyName = propertyName;
			this.orientation = orientation;
		}

		/// <summary>
		/// Returns a <see cref="MoveTarget"/> if the target item is of the owner type; otherwise <see langword="null"/>.
		/// </summary>
		protected override MoveTarget CanMoveTo(ModelItem targetItem, ModelItem sourceItem, MouseGestureData gestureData) {
			if (targetItem == null) throw new ArgumentNullException("targetItem");
			if (!ownerType.IsAssignableFrom(targetItem.ItemType)) return null;
			return base.CanMoveTo(targetItem, sourceItem, gestureData);
		}

		/// <summary>
		/// Returns the orientation given to the constructor.
		/// </summary>
		protected override Orientation GetOrientation(ModelItem item) {
			return orientation;
		}

		internal override ModelProperty GetTargetProperty(ModelItem targetItem) {
			ModelProperty property = targetItem.Properties.Find(propertyName);
			return ((property != null) && property.IsCollection) ? property : null;
		}

	}

}
