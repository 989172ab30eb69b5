// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid {

	/// <summary>
	/// Specifies what a data accessor refreshes.
	/// </summary>
	public enum PropertyRefreshReason {
		/// <summary>The value changed.</summary>
		Value,
	}

	/// <summary>
	/// Provides access to the value of one property shown in a <see cref="PropertyGrid"/>.
	/// </summary>
	public interface IPropertyDataAccessor {

		/// <summary>Gets or sets the property value.</summary>
		object Value { get; set; }

		/// <summary>Refreshes the accessor after the underlying data changed.</summary>
		void Refresh(PropertyRefreshReason reason);
	}
}
