namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Represents a tree item for any collection that cannot have any children.
	/// </summary>
	public class GenericCollectionLeafViewModel : TreeItem {
	}
}
