// Stand-in for the older ribbon library, which this repository lacks: only the members its callers use.

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {

	/// <summary>How stack panel items change as the group shrinks.</summary>
	public enum StackPanelItemVariantBehavior { RetainAll, Collapse, Collapsed, Collapse2XSmallImage, CollapseToImageAndLabelHorizontal, CollapseToImageAndLabelVertical, CollapseToImageOnly, CollapseToLabelOnly, CollapseToSmallImage, Hide, Move }

	/// <summary>How the rows of a stack panel are aligned.</summary>
	public enum StackPanelRowAlignment { Top, Center, Bottom, Justify }

	/// <summary>How a ribbon gallery changes as the group shrinks.</summary>
	public enum RibbonGalleryVariantBehavior { All, Medium, Small }
}
