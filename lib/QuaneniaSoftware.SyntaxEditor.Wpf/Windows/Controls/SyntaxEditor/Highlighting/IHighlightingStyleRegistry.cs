// Stand-in for the editor's highlighting style registry, which this repository lacks: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Xml.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting {

	/// <summary>Holds the classification types known to editors and the highlighting style of each.</summary>
	public interface IHighlightingStyleRegistry {
		IHighlightingStyle this[IClassificationType classificationType] { get; set; }
		IEnumerable<IClassificationType> ClassificationTypes { get; }
		IHighlightingStyleColorPalette CurrentColorPalette { get; set; }
		IHighlightingStyleColorPalette DarkColorPalette { get; }
		IHighlightingStyleColorPalette LightColorPalette { get; }
		void ApplyColorPaletteToStyle(IClassificationType classificationType);
		IClassificationType GetClassificationType(string key);
		void ImportHighlightingStyles(Stream stream);
		void Register(IClassificationType classificationType, IHighlightingStyle style);
		void Unregister(IClassificationType classificationType);
	}

	/// <summary>A set of colours, per classification type, that replaces the styles' own colours.</summary>
	public interface IHighlightingStyleColorPalette {
		Color? GetBackground(string key);
		Color? GetForeground(string key);
		void SetBackground(string key, Color? color, bool overwrite);
		void SetForeground(string key, Color? color, bool overwrite);
	}

	/// <summary>An object that names the highlighting style registry to use.</summary>
	public interface IHighlightingStyleRegistryProvider {
		IHighlightingStyleRegistry HighlightingStyleRegistry { get; }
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

			public IEnumerable<IClassificationType> ClassificationTypes => this.entries.Values.Select(e => e.Key);
			public IHighlightingStyleColorPalette CurrentColorPalette { get; set; }
			public IHighlightingStyleColorPalette DarkColorPalette { get; } = new DarkHighlightingStyleColorPalette();
			public IHighlightingStyleColorPalette LightColorPalette { get; } = new HighlightingStyleColorPalette();

			/// <summary>Gives the style of the classification type the current palette's colours, where the palette has them.</summary>
			public void ApplyColorPaletteToStyle(IClassificationType classificationType) {
				var style = this[classificationType] as HighlightingStyle;
				if ((style == null) || (this.CurrentColorPalette == null))
					return;
				style.Foreground = this.CurrentColorPalette.GetForeground(classificationType.Key) ?? style.Foreground;
				style.Background = this.CurrentColorPalette.GetBackground(classificationType.Key) ?? style.Background;
			}

			/// <summary>
			/// Reads the <c>Item</c> elements of a Visual Studio settings file: an item named after a registered
			/// classification type's key or description gives its style foreground, background (0x00BBGGRR) and bold.
			/// </summary>
			public void ImportHighlightingStyles(Stream stream) {
				foreach (var item in XDocument.Load(stream).Descendants("Item")) {
					var name = (string)item.Attribute("Name");
					var classificationType = this.ClassificationTypes.FirstOrDefault(t => (t.Key == name) || (t.Description == name));
					if (classificationType == null)
						continue;
					var style = (this[classificationType] as HighlightingStyle) ?? new HighlightingStyle();
					style.Foreground = ParseColor((string)item.Attribute("Foreground")) ?? style.Foreground;
					style.Background = ParseColor((string)item.Attribute("Background")) ?? style.Background;
					if ((string)item.Attribute("BoldFont") == "Yes")
						style.Bold = true;
					this.Register(classificationType, style);
				}
			}

			public void Unregister(IClassificationType classificationType) {
				if (classificationType != null)
					this.entries.Remove(classificationType.Key);
			}

			private static Color? ParseColor(string text) {
				if ((text == null) || !text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
					|| !uint.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint bgr) || ((bgr & 0xFF000000) != 0))
					return null;
				return Color.FromRgb((byte)bgr, (byte)(bgr >> 8), (byte)(bgr >> 16));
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
