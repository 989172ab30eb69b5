// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives {
	using System.Windows.Controls;

	/// <summary>
	/// Represents the container of one data accessor (a property or a category) in a <see cref="PropertyGrid"/>.
	/// Value templates find their accessor through it: it passes <see cref="IPropertyDataAccessor"/> calls to the accessor in its data context.
	/// </summary>
	public class PropertyGridDataAccessorItem : ItemsControl, IPropertyDataAccessor {

		/// <summary>Gets or sets the value of the accessor in the data context.</summary>
		public object Value {
			get {
				IPropertyDataAccessor accessor = this.DataContext as IPropertyDataAccessor;
				return (accessor != null ? accessor.Value : null);
			}
			set {
				IPropertyDataAccessor accessor = this.DataContext as IPropertyDataAccessor;
				if (accessor != null)
					accessor.Value = value;
			}
		}

		/// <summary>Refreshes the accessor in the data context.</summary>
		public void Refresh(PropertyRefreshReason reason) {
			IPropertyDataAccessor accessor = this.DataContext as IPropertyDataAccessor;
			if (accessor != null)
				accessor.Refresh(reason);
		}
	}
}
