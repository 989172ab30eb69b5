// Stand-in for the editor's highlighting style registry, which this repository lacks: only the members its callers use.
using System;
using System.Collections.Generic;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting {

	/// <summary>Holds the classification types known to editors and the highlighting style of each.</summary>
	public interface IHighlightingStyleRegistry {
		IHighlightingStyle this[IClassificationType classificationType] { get; set; }
		IClassificationType GetClassificationType(string key);
		void Register(IClassificationType classificationType, IHighlightingStyle style);
	}

	/// <summary>A set of colours, per classification type, that replaces the styles' own colours.</summary>
	public interface IHighlightingStyleColorPalette {
	}

	/// <summary>Gives the registry used where none is named.</summary>
	public static class AmbientHighlightingStyleRegistry {
		private static IHighlightingStyleRegistry instance = new HighlightingStyleRegistry();

		public static IHighlightingStyleRegistry Instance {
			get => instance;
			set => instance = value ?? throw new ArgumentNullException(nameof(value));
		}
	}

	namespace Implementation {

		/// <summary>A registry keeping the registered classification types by key.</summary>
		public class HighlightingStyleRegistry : IHighlightingStyleRegistry {
			private readonly Dictionary<string, KeyValuePair<IClassificationType, IHighlightingStyle>> entries = new Dictionary<string, KeyValuePair<IClassificationType, IHighlightingStyle>>();

			public IHighlightingStyle this[IClassificationType classificationType] {
				get => (classificationType != null) && this.entries.TryGetValue(classificationType.Key, out var entry) ? entry.Value : null;
				set => this.Register(classificationType, value);
			}

			public IClassificationType GetClassificationType(string key) =>
				(key != null) && this.entries.TryGetValue(key, out var entry) ? entry.Key : null;

			public void Register(IClassificationType classificationType, IHighlightingStyle style) {
				if (classificationType == null)
					throw new ArgumentNullException(nameof(classificationType));
				this.entries[classificationType.Key] = new KeyValuePair<IClassificationType, IHighlightingStyle>(classificationType, style ?? new HighlightingStyle());
			}
		}
	}
}
