namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Represents a tree item for any collection that can have children.
	/// </summary>
	public class GenericCollectionBranchViewModel : TreeItem {
	}
}
