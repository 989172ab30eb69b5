namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Windows;

	// The small interfaces, enumeration and delegate of the editor primitives, which the first commit lacks.

	/// <summary>
	/// An element whose value can be spun up and down.
	/// </summary>
	public interface ISpinnable {
		bool CanDecrement { get; }
		bool CanIncrement { get; }
		void Decrement();
		void Increment();
	}

	/// <summary>
	/// Converts values of a type to and from strings.
	/// </summary>
	/// <typeparam name="T">The value type.</typeparam>
	public interface IStringValueConverter<T> {
		bool CanConvertFromString(string text);
		bool CanConvertToString(T value);
		T ConvertFromString(string text);
		string ConvertToString(T value);
	}

	/// <summary>
	/// An element that holds changes that are not yet committed.
	/// </summary>
	public interface PendingChangesTracker {
		bool HasPendingChanges { get; }
	}

	/// <summary>
	/// Specifies the slot in which a <see cref="SlottedItemsControl"/> places an item.
	/// </summary>
	public enum ItemPlacementSlot {
		Left,
		Center,
		Right,
	}

	/// <summary>
	/// Called after a synchronized binding updated a bound property.
	/// </summary>
	/// <param name="element">The element whose property was updated.</param>
	/// <param name="propertyDescriptor">The descriptor of the updated property.</param>
	public delegate void UpdatedBoundPropertyCallback(FrameworkElement element, System.ComponentModel.DependencyPropertyDescriptor propertyDescriptor);
}

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Provides the state of the items of a calendar view.
	/// </summary>
	public interface ICalendarStateProvider {
		bool GetContainsToday(ViewItemBase item);
		bool GetIsActive(ViewItemBase item);
		bool GetIsEnabled(ViewItemBase item);
		bool GetIsSelected(ViewItemBase item);
	}

	/// <summary>
	/// An element of a calendar that can refresh its state.
	/// </summary>
	public interface ICalendarRefreshable {
		void Refresh();
	}
}
