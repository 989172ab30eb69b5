// Stand-in for the docking library, which this repository lacks: only the types its designer names.
namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	/// <summary>The base of the switchers that select documents from the keyboard.</summary>
	public abstract class SwitcherBase : Control {

		/// <summary>
		/// Both default gestures use the Tab key with Control, so the previous-document gesture
		/// differs from the next one only by Shift. Each default is a single KeyGesture object held
		/// in the property metadata, which every switcher that never sets a value shares.
		/// </summary>
		public static readonly DependencyProperty SelectNextDocumentKeyGestureProperty = DependencyProperty.Register(nameof(SelectNextDocumentKeyGesture), typeof(KeyGesture), typeof(SwitcherBase), new FrameworkPropertyMetadata(new KeyGesture(Key.Tab, ModifierKeys.Control)));
		public static readonly DependencyProperty SelectPreviousDocumentKeyGestureProperty = DependencyProperty.Register(nameof(SelectPreviousDocumentKeyGesture), typeof(KeyGesture), typeof(SwitcherBase), new FrameworkPropertyMetadata(new KeyGesture(Key.Tab, ModifierKeys.Control | ModifierKeys.Shift)));

		public KeyGesture SelectNextDocumentKeyGesture { get => (KeyGesture)GetValue(SelectNextDocumentKeyGestureProperty); set => SetValue(SelectNextDocumentKeyGestureProperty, value); }
		public KeyGesture SelectPreviousDocumentKeyGesture { get => (KeyGesture)GetValue(SelectPreviousDocumentKeyGestureProperty); set => SetValue(SelectPreviousDocumentKeyGestureProperty, value); }
	}

	/// <summary>
	/// These panels add no members, so each measures and arranges exactly as its base class does.
	/// </summary>
	public class AdvancedTabControlButtonPanel : Panel {}
	public class AdvancedTabPanel : Panel {}
	public class SplitContainerPanel : Panel {}
	public class StandardMdiPanel : Panel {}
	public class TitleBarPanel : Panel {}

	/// <summary>
	/// The tab items control and tab group add no members, so they behave as plain ItemsControl
	/// types.
	/// </summary>
	public class AutoHideTabGroup : ItemsControl {}
	public class AutoHideTabStrip : ItemsControl {}
	public class AutoHideTabItem : ContentControl {}
	public class StandardMdiItemsControl : ItemsControl {}

	/// <summary>
	/// SplitterBase is abstract, and both splitters derive from it unchanged, so code that tests
	/// for SplitterBase matches either one.
	/// </summary>
	public abstract class SplitterBase : Control {}
	public class AutoHideContainerSplitter : SplitterBase {}
	public class SplitContainerSplitter : SplitterBase {}

	/// <summary>
	/// DockGuideBase is not abstract; the nine guides below add nothing to it, so they differ only
	/// by their type.
	/// </summary>
	public class DockGuideBase : ContentControl {}
	public class DockGuideCenter : DockGuideBase {}
	public class DockGuideInnerBottom : DockGuideBase {}
	public class DockGuideInnerLeft : DockGuideBase {}
	public class DockGuideInnerRight : DockGuideBase {}
	public class DockGuideInnerTop : DockGuideBase {}
	public class DockGuideOuterBottom : DockGuideBase {}
	public class DockGuideOuterLeft : DockGuideBase {}
	public class DockGuideOuterRight : DockGuideBase {}
	public class DockGuideOuterTop : DockGuideBase {}
	/// <summary>
	/// DockGuideCross derives from Control, not DockGuideBase, so a test for DockGuideBase does not
	/// match it.
	/// </summary>
	public class DockGuideCross : Control {}

	public class DockPreview : Control {}
	public class FloatPreview : Control {}
	public class NewTabButton : Button {}

	public class FloatingWindowControl : WindowControl {}
	public class StandardMdiWindowControl : WindowControl {}

	public class TabbedMdiContainerTabControl : AdvancedTabControl {}
	public class ToolWindowContainerTabControl : AdvancedTabControl {}

	/// <summary>
	/// Both types inherit Decorator, which holds exactly one child element.
	/// </summary>
	public class TabItemBorder : Decorator {}
	public class ToolWindowContainerTitleBarGripper : Decorator {}
}
