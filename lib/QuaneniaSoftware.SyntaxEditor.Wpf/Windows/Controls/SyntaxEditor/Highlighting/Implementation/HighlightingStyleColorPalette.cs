// Stand-in for the editor's colour palette, which this repository lacks: it keeps the colours set per classification type key.
using System.Collections.Generic;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation {

	/// <summary>Colours per classification type key that replace the styles' own colours.</summary>
	public class HighlightingStyleColorPalette : IHighlightingStyleColorPalette {
		private readonly Dictionary<string, Color?> backgrounds = new Dictionary<string, Color?>();
		private readonly Dictionary<string, Color?> foregrounds = new Dictionary<string, Color?>();

		public Color? GetBackground(string key) => Get(this.backgrounds, key);

		public Color? GetForeground(string key) => Get(this.foregrounds, key);

		/// <summary>Sets the background of the key; without <paramref name="overwrite"/> a colour already set stays.</summary>
		public void SetBackground(string key, Color? color, bool overwrite) => Set(this.backgrounds, key, color, overwrite);

		/// <summary>Sets the foreground of the key; without <paramref name="overwrite"/> a colour already set stays.</summary>
		public void SetForeground(string key, Color? color, bool overwrite) => Set(this.foregrounds, key, color, overwrite);

		private static Color? Get(Dictionary<string, Color?> colors, string key) =>
			(key != null) && colors.TryGetValue(key, out var color) ? color : null;

		private static void Set(Dictionary<string, Color?> colors, string key, Color? color, bool overwrite) {
			if ((key != null) && (overwrite || !colors.ContainsKey(key)))
				colors[key] = color;
		}
	}
}
