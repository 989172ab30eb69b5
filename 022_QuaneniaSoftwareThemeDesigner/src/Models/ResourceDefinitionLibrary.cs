/*
 * Converts a collection of resource definitions to and from JSON, and generates C# key and
 * tint-group classes and per-theme XAML resource dictionaries from it. Each theme value is stored
 * in JSON as a single-line XAML fragment with its default namespace declaration removed. On load
 * the declaration is put back according to the resource kind, and the XAML is parsed into a typed
 * value store. XAML output runs through WriteXamlResource, which picks one of four theme values
 * and writes a prefixed element. Sort, which GenerateCSharpAssetResourceKeys and
 * GenerateXamlResourceDictionary call first, reorders the collection itself by moving items, so
 * bound views see Move notifications.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Serialization;

namespace QuaneniaSoftware.ThemeDesigner.Models {

	/// <summary>
	/// Represents a library of resources that are supported by the designer.
	/// </summary>
	public class ResourceDefinitionLibrary : ObservableCollection<ResourceDefinition> {
		
		/// <summary>
		/// Each declaration starts with a space so it can be spliced directly after an element name
		/// by UpdateXamlXmlns and removed again by exact text match in WriteValue.
		/// </summary>
		private const string XmlnsCoreLib = " xmlns=\"clr-namespace:System;assembly=mscorlib\"";
		private const string XmlnsShared = " xmlns=\"http://schemas.quaneniasoftware.com/winfx/xaml/shared\"";
		private const string XmlnsXaml = " xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\"";

		/// <summary>
		/// Initializes a new instance of <b>ResourceDefinitionLibrary</b>.
		/// </summary>
		public ResourceDefinitionLibrary() : base() {
		}

		/// <summary>
		/// Initializes a new instance of <b>ResourceDefinitionLibrary</b>.
		/// </summary>
		private ResourceDefinitionLibrary(IEnumerable<ResourceDefinition> collection) : base(collection){
		}

		/// <summary>
		/// A new options instance is built on every call; Serialize and Deserialize each use their
		/// own.
		/// </summary>
		private static JsonSerializerOptions CreateJsonSerializerOptions() {
			var options = new JsonSerializerOptions {
				IgnoreNullValues = true,
				IgnoreReadOnlyProperties = false,
				ReadCommentHandling = JsonCommentHandling.Skip,
				WriteIndented = true,
				Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
			};
			// Enum values such as ResourceKind are written and read as their names rather than
			// numbers; the two custom converters then take over the library array and each theme
			// value store.
			options.Converters.Add(new JsonStringEnumConverter());
			options.Converters.Add(new JsonResourceDefinitionLibraryConverter());
			options.Converters.Add(new JsonThemeDataStoreConverter());
			return options;
		}
		
		/// <summary>
		/// Primitive kinds map to the core library namespace and the three chrome kinds to the
		/// shared namespace; every other kind, including Brush, Thickness and the font kinds, falls
		/// to the presentation namespace.
		/// </summary>
		private static string GetXmlns(ResourceKind resourceKind) {
			switch (resourceKind) {

				case (ResourceKind.Boolean):
				case (ResourceKind.Double):
				case (ResourceKind.Int32):
				case (ResourceKind.String):
					return XmlnsCoreLib;

				case (ResourceKind.BulletChromeBorderStyle):
				case (ResourceKind.BulletChromeRelativeSize):
				case (ResourceKind.ElementChromeBorderStyle):
					return XmlnsShared;

				default:
					return XmlnsXaml;

			}
		}

		/// <summary>
		/// Switching on the namespace string keeps the prefix in step with GetXmlns; presentation
		/// kinds get null, which concatenates as an empty string, so those elements are written
		/// unprefixed.
		/// </summary>
		private static string GetXmlnsPrefix(ResourceKind resourceKind) {
			switch (GetXmlns(resourceKind)) {

				case (XmlnsCoreLib):
					return "system:";

				case (XmlnsShared):
					return "shared:";

				default:
					return null;
			}
		}

		/// <summary>
		/// Adds a namespace declaration to the first element of a XAML fragment, and by XML scoping
		/// to its children as well.
		/// </summary>
		private static string UpdateXamlXmlns(string xaml, string xmlns) {
			// A null fragment is searched as an empty string, both indexes come out as -1, and the
			// null is returned unchanged.
			int slashIndex = (xaml ?? String.Empty).IndexOf("/>");
			int angleIndex = (xaml ?? String.Empty).IndexOf('>');
			// A self-closing first element puts "/>" just before its '>', so the declaration goes
			// before the slash. For "<Thickness>1</Thickness>" the first "/>" is absent, so the
			// insert point is the '>' at index 10, giving "<Thickness xmlns=...>1</Thickness>".
			int insertIndex = (((slashIndex != -1) && (slashIndex < angleIndex)) ? slashIndex : angleIndex);
			// With no '>' at all, the text is returned untouched.
			if (insertIndex != -1)
				xaml = xaml.Substring(0, insertIndex) + xmlns + xaml.Substring(insertIndex);
			return xaml;
		}

		/// <summary>
		/// Appends one resource element for the chosen theme. With valueOnly false it adds the
		/// x:Key, the tint group name and the freeze attribute needed in a dictionary; with
		/// valueOnly true it writes just the value element for editing.
		/// </summary>
		private static void WriteXamlResource(StringBuilder text, ResourceDefinition definition, string themeName, bool valueOnly) {
			// Excluded definitions produce no output in either mode, so GetXamlForThemeValue
			// returns an empty string for them.
			if (definition.IsExcludedFromThemeValues) return;
			string xmlnsPrefix = GetXmlnsPrefix(definition.ResourceKind);
			object value;
			// Any theme name other than the three Office names, including null, selects the Aero
			// value.
			switch (themeName) {

				case ("OfficeBlack"):
					value = definition.ThemeValues.OfficeBlack;
					break;

				case ("OfficeBlue"):
					value = definition.ThemeValues.OfficeBlue;
					break;

				case ("OfficeSilver"):
					value = definition.ThemeValues.OfficeSilver;
					break;

				default:
					value = definition.ThemeValues.Aero;
					break;
			}
			switch (definition.ResourceKind) {

				// A CornerRadius with all four corners equal is written as a single number; for
				// example 3,3,3,3 becomes "3". Unequal corners keep the struct's own text.
				case (ResourceKind.CornerRadius):
					var cornerRadius = (CornerRadius)value;
					if ((cornerRadius.TopLeft == cornerRadius.TopRight) && (cornerRadius.TopLeft == cornerRadius.BottomRight) && (cornerRadius.TopLeft == cornerRadius.BottomLeft))
						value = cornerRadius.TopLeft;
					break;

				case (ResourceKind.Thickness):
					var thickness = (Thickness)value;
					// Thickness is reduced to the shortest form XAML accepts: 2,2,2,2 becomes "2",
					// and Left=Right=4 with Top=Bottom=1 becomes "4,1". Other values keep their
					// four-part text.
					if ((thickness.Left == thickness.Top) && (thickness.Left == thickness.Right) && (thickness.Left == thickness.Bottom))
						value = thickness.Left;
					else if ((thickness.Left == thickness.Right) && (thickness.Top == thickness.Bottom))
						value = FormattableString.Invariant($"{thickness.Left},{thickness.Top}");
					break;

			}
			// Only solid, linear and radial gradient brushes are written; a brush of any other
			// type appends nothing.
			if (definition.ResourceKind == ResourceKind.Brush) {
				if (value is SolidColorBrush solidColorBrush) {
					text.Append("\t<" + xmlnsPrefix + "SolidColorBrush");
					if (!valueOnly)
						text.Append(" x:Key=\"{x:Static themes:AssetResourceKeys." + definition.Key + "}\"");
					// The colour is written in web form, which the gradient stops below use as
					// well.
					text.Append(" Color=\"" + QuaneniaSoftware.Windows.Media.UIColor.FromColor(solidColorBrush.Color).ToWebColor() + "\"");
					if (!valueOnly) {
						if (!String.IsNullOrEmpty(definition.TintGroup))
							text.Append(" localThemes:TintGroup.Name=\"" + definition.TintGroup + "\"");
						text.Append(" po:Freeze=\"True\"");
					}
					text.AppendLine(" />");
				}
				else if (value is LinearGradientBrush linearGradientBrush) {
					text.Append("\t<" + xmlnsPrefix + "LinearGradientBrush");
					if (!valueOnly)
						text.Append(" x:Key=\"{x:Static themes:AssetResourceKeys." + definition.Key + "}\"");
					// Points are formatted with the invariant culture so that the decimal
					// separator is always a dot, whatever the machine's culture.
					text.Append(FormattableString.Invariant($" StartPoint=\"{linearGradientBrush.StartPoint}\" EndPoint=\"{linearGradientBrush.EndPoint}\""));
					if (!valueOnly) {
						if (!String.IsNullOrEmpty(definition.TintGroup))
							text.Append(" localThemes:TintGroup.Name=\"" + definition.TintGroup + "\"");
						text.Append(" po:Freeze=\"True\"");
					}
					// Gradient stops become child elements, so this element is closed with '>' and
					// not "/>".
					text.AppendLine(">");
					text.AppendLine("\t\t<LinearGradientBrush.GradientStops>");
					foreach (var gradientStop in linearGradientBrush.GradientStops)
						text.AppendLine(String.Format(CultureInfo.InvariantCulture, "\t\t\t<GradientStop Color=\"{0}\" Offset=\"{1}\" />", QuaneniaSoftware.Windows.Media.UIColor.FromColor(gradientStop.Color).ToWebColor(), gradientStop.Offset));
					text.AppendLine("\t\t</LinearGradientBrush.GradientStops>");
					text.AppendLine("\t</" + xmlnsPrefix + "LinearGradientBrush>");
				}
				else if (value is RadialGradientBrush radialGradientBrush) {
					text.Append("\t<" + xmlnsPrefix + "RadialGradientBrush");
					if (!valueOnly)
						text.Append(" x:Key=\"{x:Static themes:AssetResourceKeys." + definition.Key + "}\"");
					// The radial brush writes both radii, the centre and the gradient origin,
					// again in invariant form.
					text.Append(FormattableString.Invariant($" RadiusX=\"{radialGradientBrush.RadiusX}\" RadiusY=\"{radialGradientBrush.RadiusY}\" Center=\"{radialGradientBrush.Center}\" GradientOrigin=\"{radialGradientBrush.GradientOrigin}\""));
					if (!valueOnly) {
						if (!String.IsNullOrEmpty(definition.TintGroup))
							text.Append(" localThemes:TintGroup.Name=\"" + definition.TintGroup + "\"");
						text.Append(" po:Freeze=\"True\"");
					}
					text.AppendLine(">");
					text.AppendLine("\t\t<RadialGradientBrush.GradientStops>");
					foreach (var gradientStop in radialGradientBrush.GradientStops)
						text.AppendLine(String.Format(CultureInfo.InvariantCulture, "\t\t\t<GradientStop Color=\"{0}\" Offset=\"{1}\" />", QuaneniaSoftware.Windows.Media.UIColor.FromColor(gradientStop.Color).ToWebColor(), gradientStop.Offset));
					text.AppendLine("\t\t</RadialGradientBrush.GradientStops>");
					text.AppendLine("\t</" + xmlnsPrefix + "RadialGradientBrush>");
				}
			}
			else {
				// The element name is the prefix plus the enum name, so a Double resource becomes
				// "<system:Double" and a FontWeight becomes the unprefixed "<FontWeight".
				text.Append(String.Format("\t<{0}{1}", xmlnsPrefix, definition.ResourceKind));
				if (!valueOnly)
					text.Append(" x:Key=\"{x:Static themes:AssetResourceKeys." + definition.Key + "}\"");
				// The value becomes the element's text content, formatted invariantly, and the
				// closing tag repeats the same prefixed name.
				text.AppendLine(FormattableString.Invariant($">{value}</{xmlnsPrefix}{definition.ResourceKind}>"));
			}
		}

		/// <summary>
		/// Writes every definition of one kind in collection order, with a blank line in front of
		/// each non-empty group; kinds with no definitions leave no trace.
		/// </summary>
		private void WriteXamlResources(StringBuilder text, ResourceKind resourceKind, string themeName) {
			var definitions = this.Where(d => d.ResourceKind == resourceKind).ToArray();
			if (definitions.Length > 0) {
				text.AppendLine();
				foreach (var definition in definitions)
					WriteXamlResource(text, definition, themeName, false);
			}
		}

		/// <summary>
		/// Returns a <b>ResourceDefinitionLibrary</b> deserialized from a JSON formatted value.
		/// </summary>
		public static ResourceDefinitionLibrary Deserialize(string json) {
			// The stopwatch is started and stopped around the work, but its reading is not
			// returned.
			var stopwatch = new Stopwatch();
			stopwatch.Start();
			var options = CreateJsonSerializerOptions();
			// The library converter handles the top-level array. Input that is not an array, or
			// that ends before the closing bracket, raises JsonException.
			var library = (ResourceDefinitionLibrary)JsonSerializer.Deserialize(json, typeof(ResourceDefinitionLibrary), options);
			stopwatch.Stop();
			return library;
		}

		/// <summary>
		/// Returns a C# file that can be used in a project to provide resource key support.
		/// </summary>
		public string GenerateCSharpAssetResourceKeys() {
			// Sorting first orders the generated fields and properties by key, and it reorders
			// this collection as a side effect.
			this.Sort();
			var text = new StringBuilder();
			text.AppendLine("//");
			text.AppendLine("// This file was generated by the Quanenia Theme Designer tool.");
			text.AppendLine("//");
			text.AppendLine();
			text.AppendLine("using System.Windows;");
			text.AppendLine();
			text.AppendLine("namespace QuaneniaSoftware.Windows.Themes {");
			text.AppendLine();
			text.AppendLine("\t/// <summary>");
			text.AppendLine("\t/// Represents the resource keys for the theme assets.");
			text.AppendLine("\t/// </summary>");
			text.AppendLine("\tpublic static partial class AssetResourceKeys {");
			text.AppendLine();
			foreach (var definition in this) {
				// The field name is the key with only its first character lower-cased, so
				// "ButtonBackground" gives "buttonBackground"; an empty key would make Key[0]
				// throw.
				var variableName = definition.Key[0].ToString().ToLower() + definition.Key.Substring(1);
				text.AppendLine("\t\tprivate static ComponentResourceKey " + variableName + ";");
			}
			text.AppendLine();
			text.AppendLine("\t\t/////////////////////////////////////////////////////////////////////////////////////////////////////");
			text.AppendLine("\t\t// PUBLIC PROCEDURES");
			text.AppendLine("\t\t/////////////////////////////////////////////////////////////////////////////////////////////////////");
			foreach (var definition in this) {
				var variableName = definition.Key[0].ToString().ToLower() + definition.Key.Substring(1);
				text.AppendLine();
				text.AppendLine("\t\t/// <summary>");
				text.AppendLine("\t\t/// Gets the <see cref=\"ResourceKey\"/> for a theme asset.");
				text.AppendLine("\t\t/// </summary>");
				text.AppendLine("\t\t/// <value>A resource key.</value>");
				// The property name is the key itself, matching the "themes:AssetResourceKeys.Key"
				// references that WriteXamlResource puts in each x:Key.
				text.AppendLine("\t\tpublic static ResourceKey " + definition.Key + " {");
				text.AppendLine("\t\t\tget {");
				// The generated getter creates its ComponentResourceKey lazily on first access and
				// returns the same instance afterwards.
				text.AppendLine("\t\t\t\tif (" + variableName + " == null)");
				text.AppendLine("\t\t\t\t\t" + variableName + " = new ComponentResourceKey(typeof(AssetResourceKeys), \"" + definition.Key + "\");");
				text.AppendLine("\t\t\t\treturn " + variableName + ";");
				text.AppendLine("\t\t\t}");
				text.AppendLine("\t\t}");
			}
			text.AppendLine();
			text.AppendLine("\t}");
			text.AppendLine();
			text.AppendLine("}");
			return text.ToString();
		}

		/// <summary>
		/// Returns a C# file that can be used in a project to provide named tint group support.
		/// </summary>
		public string GenerateCSharpTintGroupNames() {
			// Definitions excluded from theme values are skipped, empty or null group names are
			// dropped, and duplicates collapse to one property each in default string order.
			var groupNames = this.Where(d => !d.IsExcludedFromThemeValues).Select(d => d.TintGroup).Where(n => !String.IsNullOrEmpty(n)).Distinct().OrderBy(n => n).ToArray();

			var text = new StringBuilder();
			text.AppendLine("//");
			text.AppendLine("// This file was generated by the Quanenia Theme Designer tool.");
			text.AppendLine("//");
			text.AppendLine();
			text.AppendLine("namespace QuaneniaSoftware.Windows.Themes {");
			text.AppendLine();
			text.AppendLine("\t/// <summary>");
			text.AppendLine("\t/// Represents the known tint group names.");
			text.AppendLine("\t/// </summary>");
			text.AppendLine("\tpublic static partial class TintGroupNames {");
			text.AppendLine();
			text.AppendLine("\t\t/////////////////////////////////////////////////////////////////////////////////////////////////////");
			text.AppendLine("\t\t// PUBLIC PROCEDURES");
			text.AppendLine("\t\t/////////////////////////////////////////////////////////////////////////////////////////////////////");
			foreach (var groupName in groupNames) {
				text.AppendLine();
				text.AppendLine("\t\t/// <summary>");
				text.AppendLine("\t\t/// Gets a tint group name.");
				text.AppendLine("\t\t/// </summary>");
				text.AppendLine("\t\t/// <value>A tint group name.</value>");
				text.AppendLine("\t\tpublic static string " + groupName + " {");
				text.AppendLine("\t\t\tget {");
				text.AppendLine("\t\t\t\treturn \"" + groupName + "\";");
				text.AppendLine("\t\t\t}");
				text.AppendLine("\t\t}");
			}
			text.AppendLine();
			text.AppendLine("\t}");
			text.AppendLine();
			text.AppendLine("}");
			return text.ToString();
		}

		/// <summary>
		/// Returns a C# file that can be used in a project to provide tint group set support.
		/// </summary>
		public string GenerateCSharpTintGroupSets() {
			// "All" and "Default" are always appended, so both sets are generated even when no
			// definition names a set; Distinct drops them if a definition also uses those names.
			var groupSetNames = this.Where(d => !d.IsExcludedFromThemeValues).Select(d => d.TintGroupSet).Where(n => !String.IsNullOrEmpty(n)).Select(n => n).Concat(new[] { "All", "Default" }).Distinct().OrderBy(n => n).ToArray();

			var text = new StringBuilder();
			text.AppendLine("//");
			text.AppendLine("// This file was generated by the Quanenia Theme Designer tool.");
			text.AppendLine("//");
			text.AppendLine();
			text.AppendLine("namespace QuaneniaSoftware.Windows.Themes {");
			text.AppendLine();
			text.AppendLine("\t/// <summary>");
			text.AppendLine("\t/// Represents the known tint group sets.");
			text.AppendLine("\t/// </summary>");
			text.AppendLine("\tpublic static partial class TintGroupSets {");
			text.AppendLine();
			foreach (var groupSetName in groupSetNames) {
				// The backing field is an underscore plus the name with a lower-cased first
				// letter, so "All" becomes "_all".
				var variableName = "_" + groupSetName[0].ToString().ToLower() + groupSetName.Substring(1);
				text.AppendLine("\t\tprivate static string[] " + variableName + ";");
			}
			text.AppendLine();
			text.AppendLine("\t\t/////////////////////////////////////////////////////////////////////////////////////////////////////");
			text.AppendLine("\t\t// PUBLIC PROCEDURES");
			text.AppendLine("\t\t/////////////////////////////////////////////////////////////////////////////////////////////////////");
			foreach (var groupSetName in groupSetNames) {
				var variableName = "_" + groupSetName[0].ToString().ToLower() + groupSetName.Substring(1);
				// A set is built from the tint groups of the definitions it matches.
				var groupNames = new HashSet<string>();
				foreach (var definition in this) {
					// "All" takes every definition, including excluded ones, because this loop
					// does not check the exclusion flag. "Default" takes only definitions whose
					// set is null, not empty, and any other set takes exact name matches. A null
					// tint group is added as an empty string.
					if ((groupSetName == "All") || ((groupSetName == "Default") && (definition.TintGroupSet == null)) || (definition.TintGroupSet == groupSetName))
						groupNames.Add(definition.TintGroup ?? String.Empty);
				}
				var groupNames2 = groupNames.OrderBy(n => n);
				text.AppendLine();
				text.AppendLine("\t\t/// <summary>");
				text.AppendLine("\t\t/// Gets a tint group set.");
				text.AppendLine("\t\t/// </summary>");
				text.AppendLine("\t\t/// <value>A tint group set.</value>");
				text.AppendLine("\t\tpublic static string[] " + groupSetName + " {");
				text.AppendLine("\t\t\tget {");
				text.AppendLine("\t\t\t\tif (" + variableName + " == null)");
				text.AppendLine("\t\t\t\t\t" + variableName + " = new string[] {");
				foreach (var groupName in groupNames2)
					text.AppendLine("\t\t\t\t\t\t\"" + groupName + "\",");
				text.AppendLine("\t\t\t\t\t};");
				text.AppendLine("\t\t\t\treturn " + variableName + ";");
				text.AppendLine("\t\t\t}");
				text.AppendLine("\t\t}");
			}
			text.AppendLine();
			text.AppendLine("\t}");
			text.AppendLine();
			text.AppendLine("}");
			return text.ToString();
		}

		/// <summary>
		/// Returns a XAML resource dictionary file that can be used in a project to provide the theme resources.
		/// </summary>
		public string GenerateXamlResourceDictionary(string themeName) {
			// Sorting first puts each kind's group in key order, because WriteXamlResources
			// filters without reordering.
			this.Sort();
			var text = new StringBuilder();
			text.AppendLine("<!--");
			text.AppendLine();
			text.AppendLine("\tThis file was generated by the Quanenia Theme Designer tool.");
			text.AppendLine();
			text.AppendLine("-->");
			text.AppendLine();
			// These prefixes (x, localThemes, po, system, shared, themes) are the ones
			// WriteXamlResource emits in keys, attributes and element names, so all of them must
			// be declared on the root.
			text.AppendLine("<ResourceDictionary xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\"");
			text.AppendLine("\txmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"");
			text.AppendLine("\txmlns:localThemes=\"clr-namespace:QuaneniaSoftware.Windows.Themes\"");
			text.AppendLine("\txmlns:po=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation/options\"");
			text.AppendLine("\txmlns:system=\"clr-namespace:System;assembly=mscorlib\"");
			text.AppendLine("\txmlns:shared=\"http://schemas.quaneniasoftware.com/winfx/xaml/shared\"");
			text.AppendLine("\txmlns:themes=\"http://schemas.quaneniasoftware.com/winfx/xaml/themes\"");
			text.AppendLine("\t>");
			// Groups are written in this fixed order of kinds, with brushes last, regardless of
			// how kinds are mixed in the collection.
			this.WriteXamlResources(text, ResourceKind.Boolean, themeName);
			this.WriteXamlResources(text, ResourceKind.BulletChromeBorderStyle, themeName);
			this.WriteXamlResources(text, ResourceKind.BulletChromeRelativeSize, themeName);
			this.WriteXamlResources(text, ResourceKind.CornerRadius, themeName);
			this.WriteXamlResources(text, ResourceKind.Double, themeName);
			this.WriteXamlResources(text, ResourceKind.ElementChromeBorderStyle, themeName);
			this.WriteXamlResources(text, ResourceKind.FontFamily, themeName);
			this.WriteXamlResources(text, ResourceKind.FontStyle, themeName);
			this.WriteXamlResources(text, ResourceKind.FontWeight, themeName);
			this.WriteXamlResources(text, ResourceKind.Int32, themeName);
			this.WriteXamlResources(text, ResourceKind.String, themeName);
			this.WriteXamlResources(text, ResourceKind.Thickness, themeName);
			this.WriteXamlResources(text, ResourceKind.Brush, themeName);
			text.AppendLine();
			text.AppendLine("</ResourceDictionary>");
			return text.ToString();
		}

		/// <summary>
		/// Returns the value represented by XAML.
		/// </summary>
		public static object GetThemeValueForXaml(ResourceDefinition definition, string xaml) {
			// Parses XAML that was edited from GetXamlForThemeValue output back into a value. The
			// declarations are added to the fragment's first element before parsing.
			var xamlSerializer = new XamlSerializer();
			var xmlns = GetXmlns(definition.ResourceKind);
			// A copied value names its type with the kind's prefix (GetXamlForThemeValue), so that prefix is declared too.
			var xmlnsPrefix = GetXmlnsPrefix(definition.ResourceKind);
			// For a Double the result is the core-library default declaration followed by an
			// "xmlns:system=" declaration for the same namespace. For presentation kinds the
			// prefix is null and only the default declaration is added.
			if (xmlnsPrefix != null)
				xmlns += xmlns.Replace(" xmlns=", " xmlns:" + xmlnsPrefix.TrimEnd(':') + "=");
			return xamlSerializer.LoadFromString(UpdateXamlXmlns(xaml, xmlns));
		}
		
		/// <summary>
		/// Returns the XAML that represents a theme value.
		/// </summary>
		public static string GetXamlForThemeValue(ResourceDefinition definition, string themeName) {
			// Writes in valueOnly mode, so the fragment carries no key, tint group or freeze
			// attribute.
			var text = new StringBuilder();
			WriteXamlResource(text, definition, themeName, true);
			return text.ToString();
		}

		/// <summary>
		/// Serializes the library to a JSON string.
		/// </summary>
		public string Serialize() {
			var stopwatch = new Stopwatch();
			stopwatch.Start();
			var options = CreateJsonSerializerOptions();
			var json = JsonSerializer.Serialize(this, options);
			stopwatch.Stop();
			return json;
		}

		/// <summary>
		/// Sorts the items into key order (ascending).
		/// </summary>
		public void Sort() {
			// OrderBy is stable, so definitions with equal keys keep their relative order.
			var items = new List<ResourceDefinition>(this.OrderBy(d => d.Key));
			// Items are reordered with Move rather than by clearing and re-adding. For [C, A, B],
			// index 0 moves A from 1 to 0, giving [A, C, B]; index 1 moves B from 2 to 1, giving
			// [A, B, C]; index 2 already matches.
			for (int index = 0; index < items.Count; index++) {
				if (this[index] != items[index])
					this.Move(this.IndexOf(items[index]), index);
			}
		}
		
		/// <summary>
		/// Reads the library as a JSON array of definitions and writes it back as a comment
		/// followed by that array.
		/// </summary>
		private class JsonResourceDefinitionLibraryConverter : JsonConverter<ResourceDefinitionLibrary> {
			
			/// <summary>
			/// Reads and converts the JSON data to a library.
			/// </summary>
			public override ResourceDefinitionLibrary Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) {
				// Anything other than an array at the current token falls through to the
				// exception.
				if (reader.TokenType == JsonTokenType.StartArray) {
					var list = new List<ResourceDefinition>();
					while (reader.Read()) {
						// Reaching the end of the array is the only successful exit; input that
						// runs out first ends the loop and throws.
						if (reader.TokenType == JsonTokenType.EndArray)
							return new ResourceDefinitionLibrary(list);
						// Each element is read with the same options, so nested theme value stores
						// go through JsonThemeDataStoreConverter.
						var item = (ResourceDefinition)JsonSerializer.Deserialize(ref reader, typeof(ResourceDefinition), options);
						// Elements that deserialize to null, such as a JSON null, are dropped
						// rather than added.
						if (item != null)
							list.Add(item);
					}
				}
				
				throw new JsonException();
			}

			/// <summary>
			/// Writes a specified value as JSON.
			/// </summary>
			public override void Write(Utf8JsonWriter writer, ResourceDefinitionLibrary value, JsonSerializerOptions options) {
				// The comment token comes ahead of the array, so reading this output back depends
				// on the options skipping comments.
				writer.WriteCommentValue($"Version: 1.0;  Copyright (c) 2018-2024 Quanenia Software LLC.  All rights reserved.");
				writer.WriteStartArray();
				foreach (var item in value) 
					JsonSerializer.Serialize(writer, item, options);
				writer.WriteEndArray();
			}
		}

		/// <summary>
		/// Converts a theme value store to a JSON object holding the resource kind and one XAML
		/// string per theme, and rebuilds a typed store from that object.
		/// </summary>
		private class JsonThemeDataStoreConverter : JsonConverter<ResourceDefinition.IThemeValueStore> {

			/// <summary>
			/// One serializer instance is shared by all reads and writes through this converter.
			/// </summary>
			private static XamlSerializer xamlSerializer = new XamlSerializer();

			/// <summary>
			/// Writes one theme entry; a null value is written with a null string and not
			/// serialized.
			/// </summary>
			private static void WriteValue(Utf8JsonWriter writer, string themeName, object value) {
				string xaml = null;
				if (value != null) {
					xaml = xamlSerializer.SaveToString(value);
					// The default namespace declarations are stripped here because Read puts the
					// right one back for the resource kind through UpdateXamlXmlns.
					xaml = xaml.Replace(XmlnsXaml, String.Empty).Replace(XmlnsShared, String.Empty).Replace(XmlnsCoreLib, String.Empty);
					// Tabs and line breaks are removed so that each value is stored as a
					// single-line string.
					xaml = xaml.Replace("\t", String.Empty).Replace("\r", String.Empty).Replace("\n", String.Empty);
				}
				writer.WriteString(themeName, xaml);
			}

			/// <summary>
			/// Reads and converts the JSON data to a theme value store.
			/// </summary>
			public override ResourceDefinition.IThemeValueStore Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) {
				// The object is first read as a store of plain strings; the four XAML strings are
				// then parsed.
				var valueStore = (ResourceDefinition.ThemeValueStore<string>)JsonSerializer.Deserialize(ref reader, typeof(ResourceDefinition.ThemeValueStore<string>), options);
				var xmlns = GetXmlns(valueStore.ResourceKind);
				// Empty or missing theme strings become null values instead of being parsed.
				var valueAero = !String.IsNullOrEmpty(valueStore.Aero) ? xamlSerializer.LoadFromString(UpdateXamlXmlns(valueStore.Aero, xmlns)) : null;
				var valueBlack = !String.IsNullOrEmpty(valueStore.OfficeBlack) ? xamlSerializer.LoadFromString(UpdateXamlXmlns(valueStore.OfficeBlack, xmlns)) : null;
				var valueBlue = !String.IsNullOrEmpty(valueStore.OfficeBlue) ? xamlSerializer.LoadFromString(UpdateXamlXmlns(valueStore.OfficeBlue, xmlns)) : null;
				var valueSilver = !String.IsNullOrEmpty(valueStore.OfficeSilver) ? xamlSerializer.LoadFromString(UpdateXamlXmlns(valueStore.OfficeSilver, xmlns)) : null;
				// A resource kind that is not listed below leaves the store null, and that null is
				// returned.
				ResourceDefinition.IThemeValueStore store = null;
				// The concrete store type depends on the kind; for example Thickness gets a
				// Thickness store and Brush gets a Brush store, both built from the parsed
				// objects.
				switch (valueStore.ResourceKind) {

					case (ResourceKind.Boolean):
						store = new ResourceDefinition.ThemeValueStore<bool>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.Brush):
						store = new ResourceDefinition.ThemeValueStore<Brush>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.BulletChromeBorderStyle):
						store = new ResourceDefinition.ThemeValueStore<Windows.Controls.Primitives.BulletChromeBorderStyle>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.BulletChromeRelativeSize):
						store = new ResourceDefinition.ThemeValueStore<Windows.Controls.Primitives.BulletChromeRelativeSize>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.CornerRadius):
						store = new ResourceDefinition.ThemeValueStore<CornerRadius>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.Double):
						store = new ResourceDefinition.ThemeValueStore<double>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.ElementChromeBorderStyle):
						store = new ResourceDefinition.ThemeValueStore<Windows.Controls.Primitives.ElementChromeBorderStyle>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.FontFamily):
						store = new ResourceDefinition.ThemeValueStore<FontFamily>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.FontStyle):
						store = new ResourceDefinition.ThemeValueStore<FontStyle>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.FontWeight):
						store = new ResourceDefinition.ThemeValueStore<FontWeight>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.Int32):
						store = new ResourceDefinition.ThemeValueStore<int>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.String):
						store = new ResourceDefinition.ThemeValueStore<string>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

					case (ResourceKind.Thickness):
						store = new ResourceDefinition.ThemeValueStore<Thickness>(valueStore.ResourceKind, valueAero, valueBlack, valueBlue, valueSilver);
						break;

				}
				
				return store;
			}

			/// <summary>
			/// Writes a specified value as JSON.
			/// </summary>
			public override void Write(Utf8JsonWriter writer, ResourceDefinition.IThemeValueStore value, JsonSerializerOptions options) {
				// The kind is written first as its enum name, followed by the four theme entries
				// under the names ResourceKind, Aero, OfficeBlack, OfficeBlue and OfficeSilver.
				writer.WriteStartObject();
				writer.WriteString("ResourceKind", value.ResourceKind.ToString());
				WriteValue(writer, "Aero", value.Aero);
				WriteValue(writer, "OfficeBlack", value.OfficeBlack);
				WriteValue(writer, "OfficeBlue", value.OfficeBlue);
				WriteValue(writer, "OfficeSilver", value.OfficeSilver);
				writer.WriteEndObject();
			}
		}

	}

}
