// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// An element that a tool window can be docked against.
	/// </summary>
	public interface IDockTarget {

		/// <summary>Gets the dock site that owns the target.</summary>
		DockSite DockSite { get; }
	}

	/// <summary>
	/// Initializes and opens the docking window that is made for an item.
	/// </summary>
	public interface IDockingWindowInitializer {

		void Initialize(DockingWindow dockingWindow, object item);

		void Open(DockingWindow dockingWindow, object item);
	}

	/// <summary>
	/// Tells which kind of docking window an item should be shown in.
	/// </summary>
	public interface IDockingWindowItemTypeProvider {

		DockingWindowItemType GetDockingWindowItemType(object item);
	}
}
