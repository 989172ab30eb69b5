// Stand-in for the WPF syntax editor's services, which this repository lacks: only the members the Language Designer (030) and the Theme Designer (022) use.
using System.Collections.Generic;
using System.Windows.Input;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Tagging;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor {

	/// <summary>The editing commands of an editor.</summary>
	public static class EditorCommands {
		public static RoutedCommand Redo { get; } = new RoutedCommand(nameof(Redo), typeof(EditorCommands));
		public static RoutedCommand Undo { get; } = new RoutedCommand(nameof(Undo), typeof(EditorCommands));
	}

	/// <summary>Keeps the registries whose styles follow the application theme.</summary>
	public static class SyntaxEditorThemeManager {
		private static readonly List<IHighlightingStyleRegistry> registries = new List<IHighlightingStyleRegistry>();

		public static void Manage(IHighlightingStyleRegistry registry) {
			if ((registry != null) && !registries.Contains(registry))
				registries.Add(registry);
		}

		public static void Unmanage(IHighlightingStyleRegistry registry) {
			registries.Remove(registry);
		}
	}

	/// <summary>Registers the classification types of an editor's display items (plain and selected text, line numbers, ...).</summary>
	public class DisplayItemClassificationTypeProvider {
		private static readonly string[] keys = { "PlainText", "SelectedText", "InactiveSelectedText", "LineNumber", "CollapsedText", "IndicatorMargin" };

		/// <summary>Registers each display item classification type, with an empty style, in the ambient registry.</summary>
		public void RegisterAll() {
			foreach (var key in keys)
				AmbientHighlightingStyleRegistry.Instance.Register(new ClassificationType(key), new HighlightingStyle());
		}
	}

	/// <summary>A breakpoint indicator: its tag is the caller's breakpoint object.</summary>
	public class BreakpointIndicatorTag {
		public object Tag { get; set; }
	}

	/// <summary>The indicators of one kind on a document.</summary>
	public class IndicatorCollection<T> {
		private readonly List<TagSnapshotRange<T>> instances = new List<TagSnapshotRange<T>>();

		public void Add(TextSnapshotRange snapshotRange, T tag) => this.instances.Add(new TagSnapshotRange<T>(snapshotRange, tag));
		public void Clear() => this.instances.Clear();
		public IEnumerable<TagSnapshotRange<T>> GetInstances() => this.instances.ToArray();
		public int RemoveAll(System.Predicate<TagSnapshotRange<T>> match) => this.instances.RemoveAll(match);

		/// <summary>Makes the range the only indicator of this kind.</summary>
		public void SetInstance(TextSnapshotRange snapshotRange) {
			this.instances.Clear();
			this.Add(snapshotRange, default(T));
		}
	}

	/// <summary>The indicators of a document: breakpoints and the current statement.</summary>
	public class IndicatorManager {
		public IndicatorCollection<BreakpointIndicatorTag> Breakpoints { get; } = new IndicatorCollection<BreakpointIndicatorTag>();
		public IndicatorCollection<object> CurrentStatement { get; } = new IndicatorCollection<object>();
	}
}
