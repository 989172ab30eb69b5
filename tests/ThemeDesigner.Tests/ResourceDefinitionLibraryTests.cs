/*
 * These tests cover how ResourceDefinitionLibrary saves to and loads from JSON, and how it
 * generates C# for asset resource keys, tint group names and tint group sets, and XAML for each
 * theme. Each test builds its own library through CreateLibrary. The only shared state is the
 * current culture, which one test changes and restores in a finally block. Expected text is
 * matched exactly, including tab indentation and Environment.NewLine line breaks.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.ThemeDesigner.Models;
using Xunit;

namespace QuaneniaSoftware.ThemeDesigner.Tests {

	public class ResourceDefinitionLibraryTests {

		/// <summary>
		/// Alpha is always 255, and the XAML assertions expect six-digit colors such as #0000FF for
		/// these brushes.
		/// </summary>
		private static SolidColorBrush Solid(byte r, byte g, byte b) => new SolidColorBrush { Color = Color.FromArgb(255, r, g, b) };

		// Three definitions: a brush in the default tint group set, a thickness in the "Chrome" set, and a double in the
		// "ColorPalette" tint group, which is excluded from the theme values.
		private static ResourceDefinitionLibrary CreateLibrary() {
			var window = new ResourceDefinition { ControlType = "Window", Description = "Opacity", TintGroup = "ColorPalette" };
			// The four values go in the order Aero, OfficeBlack, OfficeBlue, OfficeSilver, as the
			// assertions on ThemeValues show.
			window.SetThemeValues(ResourceKind.Double, 1.5, 0.5, 0.5, 0.5);
			var border = new ResourceDefinition { Usage = "Secondary", ControlType = "Button", Description = "Border", TintGroup = "Border", TintGroupSet = "Chrome" };
			border.SetThemeValues(ResourceKind.Thickness, new Thickness(2, 2, 2, 2), new Thickness(3, 1, 3, 1), new Thickness(1, 2, 3, 4), new Thickness(2, 2, 2, 2));
			var background = new ResourceDefinition { Usage = "Normal", ControlType = "Button", Description = "Background", TintGroup = "Accent", Comment = "Face" };
			// OfficeBlue is left null on purpose; the round trip must keep it null rather than
			// drop or fill the slot.
			background.SetThemeValues(ResourceKind.Brush, Solid(255, 0, 0), Solid(0, 0, 255), null, Solid(0x12, 0x34, 0x56));
			return new ResourceDefinitionLibrary { window, border, background };
		}

		[Fact]
		public void LibrarySurvivesJsonSaveAndLoad() {
			var json = CreateLibrary().Serialize();
			// Serialized text starts with a version comment ahead of the JSON array.
			Assert.StartsWith("/*Version: 1.0;", json);

			var loaded = ResourceDefinitionLibrary.Deserialize(json);

			// Keys join Usage, ControlType, Description, kind and "Key": "Secondary" + "Button" +
			// "Border" + Thickness gives SecondaryButtonBorderThicknessKey. A "Normal" usage adds
			// nothing, so the background key is ButtonBackgroundBrushKey. Loading keeps insertion
			// order.
			Assert.Equal(new[] { "WindowOpacityDoubleKey", "SecondaryButtonBorderThicknessKey", "ButtonBackgroundBrushKey" }, loaded.Select(d => d.Key));
			Assert.Equal(new[] { ResourceKind.Double, ResourceKind.Thickness, ResourceKind.Brush }, loaded.Select(d => d.ResourceKind));
			Assert.Equal(new[] { "ColorPalette", "Border", "Accent" }, loaded.Select(d => d.TintGroup));
			Assert.Equal("Chrome", loaded[1].TintGroupSet);
			Assert.Equal("Face", loaded[2].Comment);
			Assert.Equal(1.5, loaded[0].ThemeValues.Aero);
			Assert.Equal(new Thickness(1, 2, 3, 4), loaded[1].ThemeValues.OfficeBlue);
			Assert.Equal(Color.FromArgb(255, 0, 0, 255), ((SolidColorBrush)loaded[2].ThemeValues.OfficeBlack).Color);
			Assert.Null(loaded[2].ThemeValues.OfficeBlue);
		}

		[Fact]
		public void LoadRejectsJsonThatIsNotAnArray() {
			// "{}" is an object, not an array; ThrowsAny accepts JsonException or any subclass.
			Assert.ThrowsAny<System.Text.Json.JsonException>(() => ResourceDefinitionLibrary.Deserialize("{}"));
		}

		[Fact]
		public void AssetResourceKeysAreGeneratedInKeyOrder() {
			var library = CreateLibrary();
			var code = library.GenerateCSharpAssetResourceKeys();

			// Although the window definition was added first, the library reports the background
			// brush first after generation, so generating the code leaves the library itself in
			// key order.
			Assert.Equal("ButtonBackgroundBrushKey", library[0].Key);
			Assert.Contains("\t\tprivate static ComponentResourceKey buttonBackgroundBrushKey;", code);
			Assert.Contains("buttonBackgroundBrushKey = new ComponentResourceKey(typeof(AssetResourceKeys), \"ButtonBackgroundBrushKey\");", code);
			// IndexOf gives -1 for a missing property; the remaining positions must rise to prove
			// the properties are emitted in alphabetical key order.
			var properties = new[] { "ButtonBackgroundBrushKey", "SecondaryButtonBorderThicknessKey", "WindowOpacityDoubleKey" }
				.Select(k => code.IndexOf("public static ResourceKey " + k + " {")).ToArray();
			Assert.DoesNotContain(-1, properties);
			Assert.Equal(properties.OrderBy(i => i), properties);
		}

		[Fact]
		public void TintGroupNamesAndSetsAreGenerated() {
			var library = CreateLibrary();

			var names = library.GenerateCSharpTintGroupNames();
			Assert.Contains("public static string Accent {", names);
			Assert.Contains("public static string Border {", names);
			// ColorPalette gets no name property, yet it still appears in the All and default sets
			// below.
			Assert.DoesNotContain("ColorPalette", names);

			var sets = library.GenerateCSharpTintGroupSets();
			// Definitions with no TintGroupSet fall into the default set; the "Chrome" set becomes
			// a field named _chrome.
			Assert.Contains("\t\tprivate static string[] _default;", sets);
			Assert.Contains("public static string[] All {\n\t\t\tget {\n\t\t\t\tif (_all == null)\n\t\t\t\t\t_all = new string[] {\n\t\t\t\t\t\t\"Accent\",\n\t\t\t\t\t\t\"Border\",\n\t\t\t\t\t\t\"ColorPalette\",\n\t\t\t\t\t};".Replace("\n", System.Environment.NewLine), sets);
			Assert.Contains("_default = new string[] {\n\t\t\t\t\t\t\"Accent\",\n\t\t\t\t\t\t\"ColorPalette\",\n\t\t\t\t\t};".Replace("\n", System.Environment.NewLine), sets);
			Assert.Contains("_chrome = new string[] {\n\t\t\t\t\t\t\"Border\",\n\t\t\t\t\t};".Replace("\n", System.Environment.NewLine), sets);
		}

		[Fact]
		public void XamlEntriesAreWrittenPerTheme() {
			var library = CreateLibrary();

			var black = library.GenerateXamlResourceDictionary(KnownThemeNames.OfficeBlack);
			Assert.Contains("\t<SolidColorBrush x:Key=\"{x:Static themes:AssetResourceKeys.ButtonBackgroundBrushKey}\" Color=\"#0000FF\" localThemes:TintGroup.Name=\"Accent\" po:Freeze=\"True\" />", black);
			// Thickness(3,1,3,1) is written as "3,1", its left and top values.
			Assert.Contains("\t<Thickness x:Key=\"{x:Static themes:AssetResourceKeys.SecondaryButtonBorderThicknessKey}\">3,1</Thickness>", black);
			// The ColorPalette definition is left out of every theme dictionary, and the thickness
			// entry comes before the brush entry.
			Assert.DoesNotContain("WindowOpacityDoubleKey", black);
			Assert.True(black.IndexOf("<Thickness") < black.IndexOf("<SolidColorBrush"));

			// An unknown theme name falls back to Aero; uniform thicknesses collapse to one number.
			var aero = library.GenerateXamlResourceDictionary("Unknown");
			// Aero's uniform Thickness(2,2,2,2) collapses to "2".
			Assert.Contains("AssetResourceKeys.SecondaryButtonBorderThicknessKey}\">2</Thickness>", aero);
			Assert.Contains("Color=\"#FF0000\"", aero);

			// A single value is written as one tab-indented element, without a key, tint group or
			// freeze attribute, and ends with a line break.
			Assert.Equal("\t<SolidColorBrush Color=\"#123456\" />" + System.Environment.NewLine,
				ResourceDefinitionLibrary.GetXamlForThemeValue(library.Single(d => d.TintGroup == "Accent"), KnownThemeNames.OfficeSilver));
		}

		[Fact]
		public void XamlNumbersAreInvariantUnderACommaCulture() {
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			// de-DE uses a comma as its decimal separator, so the output must still show "0.5" and
			// "1.5,0.5" with dots.
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try {
				var opacity = new ResourceDefinition { ControlType = "Window", Description = "Opacity" };
				opacity.SetThemeValues(ResourceKind.Double, 0.5, 0.5, 0.5, 0.5);
				Assert.Contains(">0.5</system:Double>", ResourceDefinitionLibrary.GetXamlForThemeValue(opacity, KnownThemeNames.Aero));
				var border = new ResourceDefinition { ControlType = "Button", Description = "Border" };
				border.SetThemeValues(ResourceKind.Thickness, new Thickness(1.5, 0.5, 1.5, 0.5), new Thickness(), new Thickness(), new Thickness());
				Assert.Contains(">1.5,0.5</Thickness>", ResourceDefinitionLibrary.GetXamlForThemeValue(border, KnownThemeNames.Aero));
			}
			finally {
				// The culture is restored so that later tests on this thread do not run under
				// de-DE.
				System.Globalization.CultureInfo.CurrentCulture = culture;
			}
		}
	}
}
