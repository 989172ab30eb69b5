// Stand-in for the charts library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products.Charts {
	using QuaneniaSoftware.Windows;

	/// <summary>
	/// Represents the observable item collections of the charts (series, axes, ranges), whose notifications can be deferred;
	/// a chart that owns one makes its items logical children, so they inherit its data context.
	/// </summary>
	/// <typeparam name="T">The type of the items.</typeparam>
	public class DeferrableObservableItemCollection<T> : LogicalChildrenCollection<T> {

		/// <summary>Initializes a new instance with no owner.</summary>
		public DeferrableObservableItemCollection() : base(null) { }

		/// <summary>Initializes a new instance whose items are logical children of <paramref name="owner"/>.</summary>
		public DeferrableObservableItemCollection(ILogicalParent owner) : base(owner) { }
	}
}
