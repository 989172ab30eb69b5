/*
 * Converts between WPF Color values and text according to format strings, and builds editor parts
 * from those strings. formatRegex splits a format into named groups, and every successful group
 * other than group 0 is sent by name to one of three consumers: CreatePart builds UI elements for
 * EnumerateParts, FormatAlphaValue writes text for FormatColor, and FormatPartDefaultNotation
 * builds a regex piece for FormatHexDefaultNotation, which Parse then compiles and runs against
 * the input. ParseColor tries formats in order and falls back to ColorConverter. Byte-level
 * helpers format, parse, spin and merge single channels. The only shared state is the two static
 * regexes, which are built once and read only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Internal {
	/// <summary>
	/// Contains helper methods and fields pertaining to dealing with color text resolution.
	/// </summary>
	internal static class ColorHelper {
		/// <summary>
		/// Built once and shared by FormatColor, EnumerateParts and FormatHexDefaultNotation.
		/// ExplicitCapture means only named groups capture. As a result, each group number that
		/// GroupNameFromNumber resolves is a name that the dispatch methods compare against
		/// resource strings. IgnorePatternWhitespace lets the pattern span several lines.
		/// </summary>
		private static Regex formatRegex = new Regex(@"
				(?(^#[0-9a-fA-F]{0,8}$) 
						(?:#?(?<R>[0-9a-fA-F]{0,2})?(?<G>[0-9a-fA-F]{0,2})?(?<B>[0-9a-fA-F]{0,2})?(?<A>[0-9a-fA-F]{0,2})?) 
						| (?&rgba))
					
				(?(?i)(?:rgb(?<A><ALPHA>)?(?<R><RED>)?(?<G><GREEN>)?(?<B><BLUE>)?)) 
				(?(?i)(?:alpha(?<A><ALPHA>)?)) 
				(?(?i)(?:hsv(?<H><HUE>)?(?<S><SATURATION>)?(?<V><VALUE>)?)) 
				(?(?i)(?:red(?<R><RED>)?(?<G><GREEN>)?(?<B><BLUE>)?))
				(?(?i)(?:green(?<G><GREEN>)?(?<R><RED>)?(?<B><BLUE>)?))
				(?(?i)(?:blue(?<B><BLUE>)?(?<R><RED>)?(?<G><GREEN>)?))
				(?i)(?:(?<DEFAULT><DEFAULT>)(?<NOTATION><NOTATION>)?)?",
			RegexOptions.CultureInvariant | RegexOptions.IgnorePatternWhitespace | RegexOptions.ExplicitCapture | RegexOptions.Singleline | RegexOptions.Compiled);

		/// <summary>
		/// Matches one notation word, optionally followed by a comma, whitespace and a second one.
		/// Both alternatives capture into the same NOTATION group, so that group's Value holds the
		/// last capture, which is the second word when present.
		/// </summary>
		private static Regex notationFormatRegEx = new Regex(@"(?<NOTATION>hex|percent|#)(,\s+(?<NOTATION>hex|percent|#))?",
			RegexOptions.CultureInvariant | RegexOptions.IgnorePatternWhitespace | RegexOptions.ExplicitCapture | RegexOptions.Singleline | RegexOptions.Compiled);

		/// <summary>
		/// Builds the element for one named format group. A channel name yields the matching part,
		/// with its InitialValue and Value synchronised to the parent group on PropertyChanged. Its
		/// IsEditable is bound to that channel's flag in the group's EditableParts. Literal and
		/// notation text is merged into the preceding TextBlock when there is one, and null is
		/// returned. EnumerateParts skips nulls and keeps the same previous element, so a run of
		/// text groups builds up in one TextBlock. Unrecognised names also return null.
		/// </summary>
		private static UIElement CreatePart(string name, string format, ColorPartGroup parentGroup, UIElement previousElement) {
			// Null when there is no previous element or when it is a part rather than text.
			TextBlock previousTextNode = previousElement as TextBlock;

			if (name == ResourceStrings.GetString("ColorFormat_Alpha", CultureInfo.InvariantCulture)) {
				ColorAlphaPart part = new ColorAlphaPart();
				part.ParentGroup = parentGroup;
				part.Format = format;

				// Bind the part's initial value to the ColorEditBox's.
				SyncBinding.CreateBinding(parentGroup, ColorPartGroup.InitialValueProperty,
					part, ColorPart.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				// Bind the part's IsEditable value to the ColorEditBox's EditableParts.
				part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") {
					Source = parentGroup,
					Converter = IsEnumFlagSetConverter.Instance,
					ConverterParameter = ColorEditableParts.Alpha
				});

				// Bind the part's values to the ColorEditBox's.
				SyncBinding.CreateBinding(parentGroup, ColorPartGroup.ValueProperty,
					part, ColorPart.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return part;
			}
			else if (name == ResourceStrings.GetString("ColorFormat_Red", CultureInfo.InvariantCulture)) {
				ColorRedPart redPart = new ColorRedPart();
				redPart.ParentGroup = parentGroup;
				redPart.Format = format;

				// Bind the part's initial value to the ColorEditBox's.
				SyncBinding.CreateBinding((FrameworkElement)parentGroup, ColorPartGroup.InitialValueProperty,
					redPart, ColorPart.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				// Bind the part's IsEditable value to the ColorEditBox's EditableParts.
				redPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") {
					Source = parentGroup,
					Converter = IsEnumFlagSetConverter.Instance,
					ConverterParameter = ColorEditableParts.Red
				});

				// Bind the part's values to the ColorEditBox's.
				SyncBinding.CreateBinding((FrameworkElement)parentGroup, ColorPartGroup.ValueProperty,
					redPart, ColorPart.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return redPart;
			}
			else if (name == ResourceStrings.GetString("ColorFormat_Green", CultureInfo.InvariantCulture)) {
				ColorGreenPart greenPart = new ColorGreenPart();
				greenPart.ParentGroup = parentGroup;
				greenPart.Format = format;

				// Bind the part's initial value to the ColorEditBox's.
				SyncBinding.CreateBinding(parentGroup, ColorPartGroup.InitialValueProperty,
					greenPart, ColorPart.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				// Bind the part's IsEditable value to the ColorEditBox's EditableParts.
				greenPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") {
					Source = parentGroup,
					Converter = IsEnumFlagSetConverter.Instance,
					ConverterParameter = ColorEditableParts.Green
				});

				// Bind the part's values to the ColorEditBox's.
				SyncBinding.CreateBinding(parentGroup, ColorPartGroup.ValueProperty,
					greenPart, ColorPart.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return greenPart;
			}
			else if (name == ResourceStrings.GetString("ColorFormat_Blue", CultureInfo.InvariantCulture)) {
				ColorBluePart bluePart = new ColorBluePart();
				bluePart.ParentGroup = parentGroup;
				bluePart.Format = format;

				// Bind the part's initial value to the ColorEditBox's.
				SyncBinding.CreateBinding(parentGroup, ColorPartGroup.InitialValueProperty,
					bluePart, ColorPart.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				// Bind the part's IsEditable value to the ColorEditBox's EditableParts.
				bluePart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") {
					Source = parentGroup,
					Converter = IsEnumFlagSetConverter.Instance,
					ConverterParameter = ColorEditableParts.Blue
				});

				// Bind the part's values to the ColorEditBox's.
				SyncBinding.CreateBinding(parentGroup, ColorPartGroup.ValueProperty,
					bluePart, ColorPart.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return bluePart;
			}
			else if (name == ResourceStrings.GetString("ColorFormat_DefaultFormatStr", CultureInfo.InvariantCulture)) {
				// The default-format group gets a plain ColorPart with no Format, and its
				// IsEditable is tied to the All flag value rather than to a single channel.
				ColorPart notationPart = new ColorPart();
				notationPart.ParentGroup = parentGroup;

				// Bind the part's initial value to the ColorEditBox's.
				SyncBinding.CreateBinding(parentGroup, ColorPartGroup.InitialValueProperty,
					notationPart, ColorPart.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				// Bind the part's IsEditable value to the ColorEditBox's EditableParts.
				notationPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") {
					Source = parentGroup,
					Converter = IsEnumFlagSetConverter.Instance,
					ConverterParameter = ColorEditableParts.All
				});

				// Bind the part's values to the ColorEditBox's.
				SyncBinding.CreateBinding(parentGroup, ColorPartGroup.ValueProperty,
					notationPart, ColorPart.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return notationPart;
			}
			else if ((name == ResourceStrings.GetString("ColorFormat_DefaultNotationStr", CultureInfo.InvariantCulture))
				|| (name == ResourceStrings.GetString("ColorFormat_Literal", CultureInfo.InvariantCulture))) {
				// Only notation text is rewritten by FormatHelper; literal text is shown exactly
				// as matched.
				if (name == ResourceStrings.GetString("ColorFormat_DefaultNotationStr", CultureInfo.InvariantCulture)) {
					format = FormatHelper(format);
				}

				// Appending to the existing TextBlock, rather than creating a new one, keeps
				// adjacent text runs in a single element.
				if (previousTextNode != null) {
					// Append to previous if it exists
					previousTextNode.Text += format;
					return null;
				}
				else {
					TextBlock textBlock = new TextBlock();
					// Zero padding and margin with a transparent background, so the text block
					// adds no spacing or fill of its own between parts.
					textBlock.Padding = textBlock.Margin = new Thickness(0);
					textBlock.Background = Brushes.Transparent;
					textBlock.Text = format;

					// When text directly follows a part, its first character is stored on that
					// part as MoveFocusCharacters. For example, a separator ", " after the red
					// part gives ",".
					if (previousElement is Part) {
						if (!String.IsNullOrEmpty(textBlock.Text)) {
							((Part)previousElement).MoveFocusCharacters = textBlock.Text[0].ToString();
						}
					}

					return textBlock;
				}
			}

			return null;
		}
		/// <summary>
		/// Despite its name, this formats any named group. The format argument is the group name
		/// and components is the group's matched text. The matched text is used both as the .NET
		/// numeric format and as the source of the notation. For a name it does not recognise it
		/// returns null, which StringBuilder.Append ignores, so unknown groups add nothing to the
		/// output.
		/// </summary>
		private static string FormatAlphaValue(Color color, string format, string components, bool includeSeparators) {
			if (format == ResourceStrings.GetString("ColorFormat_Alpha", CultureInfo.InvariantCulture)) {
				return FormatComponent(color.A, components, GetNotationFromMatch(components));
			}
			if (format == ResourceStrings.GetString("ColorFormat_Red", CultureInfo.InvariantCulture)) {
				return FormatComponent(color.R, components, GetNotationFromMatch(components));
			}
			if (format == ResourceStrings.GetString("ColorFormat_Green", CultureInfo.InvariantCulture)) {
				return FormatComponent(color.G, components, GetNotationFromMatch(components));
			}
			if (format == ResourceStrings.GetString("ColorFormat_Blue", CultureInfo.InvariantCulture)) {
				return FormatComponent(color.B, components, GetNotationFromMatch(components));
			}

			// Writes all channels in parentheses. With A=255, R=10, G=20, B=30 and
			// includeSeparators true, the result is "(255, 10, 20, 30)". With includeSeparators
			// false, alpha is left out and the result is "(10, 20, 30)".
			if (format == ResourceStrings.GetString("ColorFormat_DefaultFormatStr", CultureInfo.InvariantCulture)) {
				StringBuilder returnValue = new StringBuilder();

				returnValue.Append("(");
				// Here includeSeparators decides whether the alpha value and its separator are
				// written at all.
				if (includeSeparators) { returnValue.AppendFormat(CultureInfo.CurrentCulture, "{0}, ", color.A); }

				returnValue.AppendFormat(CultureInfo.CurrentCulture, "{0}, ", color.R);
				returnValue.AppendFormat(CultureInfo.CurrentCulture, "{0}, ", color.G);
				returnValue.AppendFormat(CultureInfo.CurrentCulture, "{0}", color.B);
				returnValue.Append(")");

				return returnValue.ToString();
			}

			// Literal groups are copied through unchanged.
			if (format == ResourceStrings.GetString("ColorFormat_Literal", CultureInfo.InvariantCulture)) {
				return components;
			}

			return null;
		}
		/// <summary>
		/// Resolves a notation from text into a .NET format string and a FormatKind, both of which
		/// start as null and Default. Only the first character of the captured notation matters,
		/// case-insensitively. 'g' selects the regional format resource and keeps Default. 'p'
		/// selects Percent with a culture-dependent template. 'x' selects Hex with the hex format
		/// resource. Any other character, or no match at all, leaves both defaults in place.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static void GetValueNotation(string text, out string format, out FormatKind notation) {
			format = null;
			notation = FormatKind.Default;

			Match notationMatch = notationFormatRegEx.Match(text);
			if (notationMatch.Success) {
				Group notationGroup = notationMatch.Groups[ResourceStrings.GetString("ColorFormat_NotationGroup", CultureInfo.InvariantCulture)];
				if (notationGroup != null) {
					if (!String.IsNullOrEmpty(notationGroup.Value)) {
						switch (notationGroup.Value[0]) {
							case 'G':
							case 'g':
								format = ResourceStrings.GetString("ColorFormat_RegionalFormatString", CultureInfo.InvariantCulture);
								break;
							case 'P':
							case 'p':
								notation = FormatKind.Percent;

								// PercentPositivePattern values 0 and 1 select a template with a
								// space between its two pieces, and values 2 and 3 select one
								// without. These are the four values .NET defines.
								switch (CultureInfo.CurrentCulture.NumberFormat.PercentPositivePattern) {
									case 0: case 1: format = "{0} {1}"; break;
									case 2: case 3: format = "{0}{1}"; break;
								}

								// Fills the template with the percent format resource and the
								// culture's percent symbol. The symbol is escaped through
								// RegexParser.EscapeRegex before it is inserted.
								format = String.Format(CultureInfo.InvariantCulture, format,
									ResourceStrings.GetString("ColorFormat_PercentFormatString", CultureInfo.InvariantCulture),
									RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol));
								break;
							case 'X':
							case 'x':
								notation = FormatKind.Hex;

								format = ResourceStrings.GetString("ColorFormat_HexFormatString", CultureInfo.InvariantCulture);
								break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Turns a format string into the regex pattern that Parse compiles. For every match of
		/// formatRegex, each successful named group adds the piece that FormatPartDefaultNotation
		/// returns for it. Group 0, which is the whole match, is skipped. firstMatchIndex is reset
		/// for each match and counts every group, successful or not, so it always equals the group
		/// number that GroupNameFromNumber expects. Pieces are therefore appended in group-number
		/// order within each match.
		/// </summary>
		private static string FormatHexDefaultNotation(string format) {
			format = ToStringSafe(format);

			int firstMatchIndex = 0;
			StringBuilder returnValue = new StringBuilder();

			IEnumerator matchEnumerator = formatRegex.Matches(format).GetEnumerator();
			while (matchEnumerator.MoveNext()) {
				Match match = (Match)matchEnumerator.Current;
				firstMatchIndex = 0;

				IEnumerator groupEnumerator = match.Groups.GetEnumerator();
				while (groupEnumerator.MoveNext()) {
					Group group = (Group)groupEnumerator.Current;
					if (group.Success) {
						if (firstMatchIndex != 0) {
							string part = formatRegex.GroupNameFromNumber(firstMatchIndex);
							returnValue.Append(FormatPartDefaultNotation(part, group.Value));
						}
					}
					firstMatchIndex++;
				}
			}
			return returnValue.ToString();
		}
		/// <summary>
		/// Picks a resource pattern template by the notation found in the group's text, then
		/// inserts the group name. For Percent it also inserts the culture's percent symbol. Text
		/// with no recognised notation gets the default template.
		/// </summary>
		private static string FormatGroupPattern(string format, string groupName) {
			FormatKind notation = GetNotationFromMatch(format);

			if (FormatKind.Hex == notation) {
				return String.Format(CultureInfo.InvariantCulture,
					ResourceStrings.GetString("ColorFormat_HexGroupPattern", CultureInfo.InvariantCulture), groupName);
			}
			if (FormatKind.Percent == notation) {
				return String.Format(CultureInfo.InvariantCulture,
					ResourceStrings.GetString("ColorFormat_PercentGroupPattern", CultureInfo.InvariantCulture), groupName,
					CultureInfo.CurrentCulture.NumberFormat.PercentSymbol);
			}

			return String.Format(CultureInfo.InvariantCulture,
				ResourceStrings.GetString("ColorFormat_DefaultGroupPattern", CultureInfo.InvariantCulture), groupName);
		}
		/// <summary>
		/// Maps null to an empty string so that the regex calls never receive null. An empty format
		/// then simply produces no matches.
		/// </summary>
		private static string ToStringSafe(string value) {
			return value ?? String.Empty;
		}
		/// <summary>
		/// Returns Percent when the captured notation starts with 'p' or 'P', and Hex when it
		/// starts with 'x' or 'X'. Anything else returns Default, including "#" and text with no
		/// notation match at all.
		/// </summary>
		private static FormatKind GetNotationFromMatch(string format) {
			Match notationMatch = notationFormatRegEx.Match(format);
			if (notationMatch.Success) {
				Group notationGroup = notationMatch.Groups[ResourceStrings.GetString("ColorFormat_NotationGroup", CultureInfo.InvariantCulture)];
				if ((notationGroup != null) && (!String.IsNullOrEmpty(notationGroup.Value))) {
					switch (notationGroup.Value[0]) {
						case 'P':
						case 'p':
							return FormatKind.Percent;
						case 'X':
						case 'x':
							return FormatKind.Hex;
					}
				}
			}

			return FormatKind.Default;
		}
		/// <summary>
		/// Maps a group name to its regex piece. Channel names go through FormatGroupPattern with
		/// the matched text, and the default-format name yields a fixed resource pattern. Literal
		/// text is escaped by PatternEscaper and has its delimiter replaced, so that it matches
		/// itself. Unknown names return null and so add nothing to the pattern.
		/// </summary>
		private static string FormatPartDefaultNotation(string part, string components) {
			if (part == ResourceStrings.GetString("ColorFormat_Alpha", CultureInfo.InvariantCulture))
				return FormatGroupPattern(components, ResourceStrings.GetString("ColorFormat_Alpha", CultureInfo.InvariantCulture));
			if (part == ResourceStrings.GetString("ColorFormat_Red", CultureInfo.InvariantCulture))
				return FormatGroupPattern(components, ResourceStrings.GetString("ColorFormat_Red", CultureInfo.InvariantCulture));
			if (part == ResourceStrings.GetString("ColorFormat_Green", CultureInfo.InvariantCulture))
				return FormatGroupPattern(components, ResourceStrings.GetString("ColorFormat_Green", CultureInfo.InvariantCulture));
			if (part == ResourceStrings.GetString("ColorFormat_Blue", CultureInfo.InvariantCulture))
				return FormatGroupPattern(components, ResourceStrings.GetString("ColorFormat_Blue", CultureInfo.InvariantCulture));
			if (part == ResourceStrings.GetString("ColorFormat_DefaultFormatStr", CultureInfo.InvariantCulture))
				return ResourceStrings.GetString("ColorFormat_DefaultNotation", CultureInfo.InvariantCulture);
			if (part == ResourceStrings.GetString("ColorFormat_Literal", CultureInfo.InvariantCulture))
				return PatternEscaper.ReplaceDelimiter(PatternEscaper.EscapePattern(components));

			return null;
		}
		/// <summary>
		/// Compiles a regex from the format and reads the channel values from the named groups of
		/// its matches. Each group is dispatched by name: the default-format group is converted
		/// whole by ColorConverter and sets all four channels, and each plain, hex or percent
		/// channel group parses one byte. Any component that fails to parse returns false at once.
		/// Later groups, and later matches, overwrite earlier values. Empty or null text returns
		/// false with Black.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static bool Parse(string text, string format, out Color color) {
			color = Colors.Black;

			if (!String.IsNullOrEmpty(text)) {
				try {
					format = ToStringSafe(format);
					// The pattern is rebuilt and compiled on every call. ExplicitCapture keeps the
					// group numbers aligned with the names that FormatPartDefaultNotation
					// produced.
					Regex regex = new Regex(FormatHexDefaultNotation(format), RegexOptions.Singleline | RegexOptions.ExplicitCapture);
					MatchCollection matches = regex.Matches(text);

					// A format whose regex finds nothing in the text fails straight away, so
					// ParseColor moves on to its next format.
					if (matches.Count == 0) {
						return false;
					}

					// Alpha starts at 255, so formats without an alpha group give opaque colors.
					// For example, red 10, green 20 and blue 30 alone give #FF0A141E.
					byte a = 255, r = 0, g = 0, b = 0;
					int matchPosition = 0;

					IEnumerator matchEnumerator = matches.GetEnumerator();
					while (matchEnumerator.MoveNext()) {
						Match match = (Match)matchEnumerator.Current;
						matchPosition = 0;

						IEnumerator groupEnumerator = match.Groups.GetEnumerator();
						while (groupEnumerator.MoveNext()) {
							Group group = (Group)groupEnumerator.Current;
							if (group.Success) {
								if (matchPosition != 0) {
									string part = regex.GroupNameFromNumber(matchPosition);
									string partValue = group.Value;

									if (part == ResourceStrings.GetString("ColorFormat_DefaultFormatStr", CultureInfo.InvariantCulture)) {
										// ColorConverter accepts any color syntax it knows and
										// sets every channel. A channel group that follows it can
										// still overwrite a single channel.
										color = (Color)ColorConverter.ConvertFromString(group.Value);

										r = color.R;
										g = color.G;
										b = color.B;
										a = color.A;
									}
									else if (part == ResourceStrings.GetString("ColorFormat_AlphaGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Default, out a)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_RedGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Default, out r)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_GreenGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Default, out g)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_BlueGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Default, out b)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_AlphaHexGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Hex, out a)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_RedHexGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Hex, out r)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_GreenHexGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Hex, out g)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_BlueHexGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Hex, out b)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_AlphaPercentGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Percent, out a)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_RedPercentGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Percent, out r)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_GreenPercentGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Percent, out g)) {
											return false;
										}
									}
									else if (part == ResourceStrings.GetString("ColorFormat_BluePercentGroup", CultureInfo.InvariantCulture)) {
										if (!TryParseComponent(partValue, FormatKind.Percent, out b)) {
											return false;
										}
									}
								}
							}

							matchPosition++;
						}
					}

					color = Color.FromArgb(a, r, g, b);

					return true;
				}
				catch (System.FormatException) { }
			}

			return false;
		}

		/// <summary>
		/// Replaces one word character with 'x' when it comes straight after "#" and six hex
		/// digits. The lookahead inside the lookbehind is optional, so it always succeeds. For
		/// example, "#112233AB" becomes "#112233xB", because only index 7 has "#112233" immediately
		/// before it.
		/// </summary>
		private static string FormatHelper(string input) {
			return Regex.Replace(input, @"(?<=(?i)#[0-9a-f]{6}(?=([0-9a-f]{2})?))\w", "x");
		}

		/// <summary>
		/// Parses the colors in a text in the specified format using the current culture.
		/// </summary>
		/// <param name="text">The text to parse.</param>
		/// <param name="formats">An ordered list of formats to try parsing. Highest priority should be listed first.</param>
		/// <returns>A <see cref="Color"/> that represents the parsed color in the text string.</returns>
		public static Color? ParseColor(string text, params string[] formats) {
			// Null or empty text gives null rather than a color.
			if (String.IsNullOrEmpty(text)) {
				return null;
			}

			// Without caller formats, it tries an empty format, "G" and "G, G, G", in that order.
			if ((formats == null) || (formats.Length == 0)) {
				formats = new string[] { String.Empty, @"G", @"G, G, G" };
			}

			// The first format that Parse accepts wins, so the order of formats sets their
			// priority.
			foreach (string format in formats) {
				if (Parse(text, format, out Color color)) {
					return color;
				}
			}

			// When every format fails, ColorConverter is given the raw text. It throws
			// FormatException for text it cannot read, so this method can throw rather than return
			// null.
			return (Color)ColorConverter.ConvertFromString(text);
		}

		/// <summary>
		/// Resolves the Hexadecimal, Percent, or Regional value notation of a color value using the current culture..
		/// </summary>
		/// <param name="value">The byte to resolve.</param>
		/// <param name="format">The format string.</param>
		/// <param name="notation">The <see cref="FormatKind"/> enumeration value of the color value provided.</param>
		/// <returns>A string representation of the color value.</returns>
		public static string FormatComponent(byte value, string format, FormatKind notation) {
			// Hex appends "X" to the format, so an empty format turns 255 into "FF" and format "2"
			// with 10 gives "X2" output "0A". Percent ignores the format: it divides by 255, so 51
			// becomes 0.2, and then uses the culture's "P" pattern, which gives something like
			// "20.00%". Default passes the format straight to byte.ToString.
			switch (notation) {
				case FormatKind.Hex:
					return value.ToString(format + "X", CultureInfo.CurrentCulture);
				case FormatKind.Percent:
					double percentValue = value / 255.0;
					return percentValue.ToString("P", CultureInfo.CurrentCulture);
				default:
					return value.ToString(format, CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// Formats a <see cref="Color"/> in the specified format using the current culture.
		/// </summary>
		/// <param name="color">The value to format.</param>
		/// <param name="format">The format string.</param>
		/// <param name="includeSeparators">Indicates whether format separators are to appear.</param>
		/// <returns>A properly formatted string created from <paramref name="format"/>.</returns>
		public static string FormatColor(Color? color, string format, bool includeSeparators) {
			// A null color formats to null rather than to an empty string.
			if (!color.HasValue) {
				return null;
			}
			format = ToStringSafe(format);
			StringBuilder returnValue = new StringBuilder();

			// Get an enumerator for our formats.
			int firstMatchIndex = 0;

			// Walks the groups exactly as FormatHexDefaultNotation does, but appends formatted
			// text for each group instead of a pattern piece.
			IEnumerator matchEnumerator = formatRegex.Matches(format).GetEnumerator();
			while (matchEnumerator.MoveNext()) {
				var match = (Match)matchEnumerator.Current;
				firstMatchIndex = 0;

				IEnumerator groupEnumerator = match.Groups.GetEnumerator();
				while (groupEnumerator.MoveNext()) {
					Group group = (Group)groupEnumerator.Current;
					if (group.Success) {
						if (firstMatchIndex != 0) {
							string part = formatRegex.GroupNameFromNumber(firstMatchIndex);
							returnValue.Append(FormatAlphaValue(color.Value, part, group.Value, includeSeparators));
						}
					}
					firstMatchIndex++;
				}
			}

			return returnValue.ToString();
		}

		/// <summary>
		/// Expects value to lie between min and max. At min it wraps to max unless spinBehavior is
		/// NoWrap, in which case it stays at min. For example, with min 0 and max 255, 0 gives 255
		/// when wrapping and 10 gives 9.
		/// </summary>
		public static byte DecrementComponent(byte value, byte min, byte max, SpinBehavior spinBehavior) {
			if (min == value) {
				return (SpinBehavior.NoWrap != spinBehavior) ? max : min;
			}
			return Math.Max((byte)(value - 1), min);
		}

		public static void ValidateFormatSpec(string format, out string formatString, out FormatKind notation) {
			// Only a single "p" or "x" passes unchanged; empty text and every other spec are
			// replaced by "#". The result then goes to GetValueNotation.
			if ((String.IsNullOrEmpty(format)) || (!IsFormatLetter(format))) {
				format = @"#";
			}

			GetValueNotation(format, out formatString, out notation);
		}

		/// <summary>
		/// Creates the parts and literal text elements described by a format string.
		/// </summary>
		/// <param name="parentGroup">The group that owns the created parts.</param>
		/// <param name="format">The format string.</param>
		/// <returns>An enumerator over the created elements.</returns>
		public static IEnumerator<object> EnumerateParts(ColorPartGroup parentGroup, string format) {
			// This is an iterator, so no part is created or bound until the caller starts
			// enumerating. previousElement holds the last element yielded, which lets CreatePart
			// merge text into it or give it a focus character.
			format = ToStringSafe(format);
			UIElement previousElement = null;

			foreach (Match match in formatRegex.Matches(format)) {
				int groupIndex = 0;
				foreach (Group group in match.Groups) {
					if (group.Success && groupIndex != 0) {
						string part = formatRegex.GroupNameFromNumber(groupIndex);
						UIElement element = CreatePart(part, group.Value, parentGroup, previousElement);
						if (element != null) {
							yield return element;
							previousElement = element;
						}
					}
					groupIndex++;
				}
			}
		}

		/// <summary>
		/// The mirror of DecrementComponent. At max it wraps to min unless spinBehavior is NoWrap.
		/// For example, with min 0 and max 255, 255 gives 0 when wrapping and 254 gives 255.
		/// </summary>
		public static byte IncrementComponent(byte value, byte min, byte max, SpinBehavior spinBehavior) {
			if (max == value) {
				return (SpinBehavior.NoWrap != spinBehavior) ? min : max;
			}
			return Math.Min((byte)(value + 1), max);
		}

		/// <summary>
		/// Determines if a given string is 1 character long and resides in the set: { p, x }.
		/// </summary>
		/// <param name="stringValue">The string to evaluate.</param>
		/// <returns>Returns <c>true</c> if the string is valid for transforming an 8-bit color value in to a string.</returns>
		public static bool IsFormatLetter(string stringValue) {
			// The test is case-sensitive, so "P" and "X" return false. Null and empty strings
			// return true.
			if ((String.IsNullOrEmpty(stringValue)) || (stringValue.Length == 1 && "px".Contains(stringValue[0].ToString()))) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Tries to parse an 8-bit color value from a string, using the notation provided.
		/// </summary>
		/// <param name="value">The string to parse.</param>
		/// <param name="notation">The notation option to use.</param>
		/// <param name="result">The parsed color value.</param>
		/// <returns>
		/// Returns <c>true</c> if the string could be parsed; otherwise, <c>false</c>.
		/// </returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		public static bool TryParseComponent(string value, FormatKind notation, out byte result) {
			// Hex uses byte.TryParse with HexNumber, so "FF" gives 255 and "1FF" fails as an
			// overflow. Percent removes the culture's percent symbol, reads a double and scales
			// 0–100 to 0–255, so "50%" becomes 127.5, which the byte cast truncates to 127.
			// Default reads a double and floors it, so "12.9" gives 12. NumberStyles.Any also
			// accepts thousands separators, exponents and currency symbols.
			switch (notation) {
				case FormatKind.Hex:
					return byte.TryParse(value, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out result);
				case FormatKind.Percent:
					value = value.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, String.Empty);

					if (Double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out double doubleResult)) {
						// The scaled value is bounded by MathHelper.Range between 0 and 255 before
						// the cast to byte.
						result = (byte)MathHelper.Range((doubleResult / 100d) * 255d, 0, (double)byte.MaxValue);
						return true;
					}
					result = byte.MinValue;
					return false;
				default:
					if (Double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out double baseDoubleResult)) {
						// The value is floored before the range check, so fractions round toward
						// negative infinity rather than to the nearest integer.
						result = (byte)MathHelper.Range(Math.Floor(baseDoubleResult), 0, byte.MaxValue);
						return true;
					}
					result = byte.MinValue;
					return false;
			}
		}

		/// <summary>
		/// Gets a merged <see cref="Color"/> from a base and overlay color and an editable parts value.
		/// </summary>
		public static Color? MergeEditableChannels(ColorEditableParts editableParts, Color? currentValue, Color? newValue) {
			// When every channel is editable, or there is no new value, the new value is returned
			// unchanged. A null newValue therefore clears the result whatever the flags are.
			if ((ColorEditableParts.All == editableParts) || (!newValue.HasValue)) {
				return newValue;
			}

			// With no current value the base is 0 in every channel, so any channel that is not
			// editable ends up 0, including alpha.
			byte a = 0, r = 0, g = 0, b = 0;

			if (currentValue.HasValue) {
				a = currentValue.Value.A;
				r = currentValue.Value.R;
				g = currentValue.Value.G;
				b = currentValue.Value.B;
			}

			// See if the bit is set in the editable parts to be overridden in the new value
			if (((int)ColorEditableParts.Alpha & (int)editableParts) != 0) {
				a = newValue.Value.A;
			}
			if (((int)ColorEditableParts.Red & (int)editableParts) != 0) {
				r = newValue.Value.R;
			}
			if (((int)ColorEditableParts.Green & (int)editableParts) != 0) {
				g = newValue.Value.G;
			}
			if (((int)ColorEditableParts.Blue & (int)editableParts) != 0) {
				b = newValue.Value.B;
			}

			// Create our new mixed color.
			return Color.FromArgb(a, r, g, b);
		}
	}
}
