// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Specifies a direction relative to a dock target; <c>Content</c> attaches into the target's container.
	/// </summary>
	public enum Direction {
		None,
		Left,
		Top,
		Right,
		Bottom,
		Content,
	}

	/// <summary>
	/// Specifies the state of a docking window.
	/// </summary>
	public enum DockingWindowState {
		Docked,
		Floating,
		AutoHide,
		Document,
	}

	/// <summary>
	/// Specifies the kind of container that a dock site generates for an item of its items sources.
	/// </summary>
	public enum DockingWindowItemKind {
		DocumentWindow,
		ToolWindow,
	}

	/// <summary>
	/// Specifies which kind of docking window an item should be shown in.
	/// </summary>
	public enum DockingWindowItemType {
		Document,
		Tool,
		/// <summary>The same as <see cref="Tool"/>; callers write both names.</summary>
		ToolWindow = Tool,
	}

	/// <summary>
	/// Specifies the kind of context menu that a dock site is about to show.
	/// </summary>
	public enum DockingContextMenuType {
		AutoHide,
		DockingWindow,
		DockingWindowContainerTitleBar,
		DockingWindowOptionsButton,
		TabbedMdiContainerOverflowButton,
		ToolWindowContainerOverflowButton,
	}

	/// <summary>
	/// Specifies how the size of a floating window is chosen.
	/// </summary>
	public enum FloatSizingBehavior {
		Default,
		SizeToContent,
		SizeToContentWidth,
		SizeToContentHeight,
	}

	/// <summary>
	/// Specifies how a tab is laid out within a tabbed MDI container.
	/// </summary>
	public enum TabLayoutKind {
		Normal,
		Pinned,
		Preview,
	}

	/// <summary>
	/// Specifies what a tab strip does when its tabs do not fit.
	/// </summary>
	public enum TabOverflowBehavior {
		Menu,
		Shrink,
		Scroll,
	}
}
