// Stand-in for the charts library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products.Charts {
	using QuaneniaSoftware.Windows;

	/// <summary>
	/// Represents the observable item collections of the charts (series, axes, ranges), whose notifications can be deferred.
	/// </summary>
	/// <typeparam name="T">The type of the items.</typeparam>
	public class DeferrableObservableItemCollection<T> : DeferrableObservableCollection<T> { }
}
