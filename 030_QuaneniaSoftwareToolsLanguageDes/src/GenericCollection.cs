namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Represents a tree item leaf generic collection.
	/// </summary>
	public class GenericCollectionLeafViewModel : TreeItem {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericCollectionLeafViewModel"/> class.
		/// </summary>
		public GenericCollectionLeafViewModel() {
		}
	}
	
	/// <summary>
	/// Represents a tree item branch generic collection.
	/// </summary>
	public class GenericCollectionBranchViewModel : TreeItem {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericCollectionBranchViewModel"/> class.
		/// </summary>
		public GenericCollectionBranchViewModel() {
		}
	}
}
