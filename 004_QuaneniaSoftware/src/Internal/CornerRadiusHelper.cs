/*
 * Converts a WPF CornerRadius to and from text, and merges a user edit into an existing radius one
 * corner at a time. Parsing and formatting both use the corner order top-left, top-right,
 * bottom-right, bottom-left, so formatted text lines up with the capture groups used when parsing.
 * Each number goes through NumberFormatHelper with the caller's divider string. ApplyEditableParts
 * builds the result corner by corner from the flags set in the editable parts.
 */
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors;

namespace QuaneniaSoftware.Internal {
	/////////////////////////////////////////////////////////////////////////////////////////////////
	internal static class CornerRadiusHelper {

		 public static CornerRadius? ParseCornerRadius(string value, string thicknessDividerString) {
			 if (string.IsNullOrEmpty(value))
				 return null;

			 // The delimiter is put into the resource pattern with the invariant culture, so the
			 // pattern does not change with the current culture; a new Regex is built on every
			 // call.
			 Regex regex = new Regex(string.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(29424), NumberFormatHelper.Delimiter), RegexOptions.Singleline);
			 Match match = regex.Match(value);
			 if (match.Success) {
				 // Capture groups 1 to 4 are read in the same order as the CornerRadius
				 // constructor arguments.
				 double topLeft = NumberFormatHelper.ParseNullableDouble(match.Groups[1].Value, thicknessDividerString).Value;
				 double topRight = NumberFormatHelper.ParseNullableDouble(match.Groups[2].Value, thicknessDividerString).Value;
				 double bottomRight = NumberFormatHelper.ParseNullableDouble(match.Groups[3].Value, thicknessDividerString).Value;
				 double bottomLeft = NumberFormatHelper.ParseNullableDouble(match.Groups[4].Value, thicknessDividerString).Value;
				 return new CornerRadius(topLeft, topRight, bottomRight, bottomLeft);
			 }

			 // Text that does not match gives null, the same result as empty input, so callers
			 // cannot tell the two apart.
			 return null;
		 }

		 public static string FormatCornerRadius(CornerRadius? cornerRadius, string thicknessDividerString) {
			 if (!cornerRadius.HasValue)
				 return null;

			 // The separator is the number delimiter followed by a resource string, built once and
			 // used between all four values.
			 string separator = string.Concat(NumberFormatHelper.Delimiter.ToString(), ResourceStrings.oHi(29496));
			 StringBuilder builder = new StringBuilder();
			 builder.Append(NumberFormatHelper.FormatNullableDouble(cornerRadius.Value.TopLeft, thicknessDividerString));
			 builder.Append(separator);
			 builder.Append(NumberFormatHelper.FormatNullableDouble(cornerRadius.Value.TopRight, thicknessDividerString));
			 builder.Append(separator);
			 builder.Append(NumberFormatHelper.FormatNullableDouble(cornerRadius.Value.BottomRight, thicknessDividerString));
			 builder.Append(separator);
			 builder.Append(NumberFormatHelper.FormatNullableDouble(cornerRadius.Value.BottomLeft, thicknessDividerString));
			 return builder.ToString();
		 }

		 public static CornerRadius? ApplyEditableParts(CornerRadiusEditableParts activeParts, CornerRadius? originalCornerRadius, CornerRadius? changedCornerRadius) {
			 // A null changed value is returned as is, even when only some corners are editable.
			 if (activeParts == CornerRadiusEditableParts.All || !changedCornerRadius.HasValue)
				 return changedCornerRadius;

			 // Corners that are not editable keep the original value, or 0 when there is no
			 // original. Example: TopLeft only, original null, changed (5,6,7,8) gives (5,0,0,0).
			 double topLeft = originalCornerRadius.HasValue ? originalCornerRadius.Value.TopLeft : 0d;
			 if ((activeParts & CornerRadiusEditableParts.TopLeft) != 0)
				 topLeft = changedCornerRadius.Value.TopLeft;

			 double topRight = originalCornerRadius.HasValue ? originalCornerRadius.Value.TopRight : 0d;
			 if ((activeParts & CornerRadiusEditableParts.TopRight) != 0)
				 topRight = changedCornerRadius.Value.TopRight;

			 double bottomRight = originalCornerRadius.HasValue ? originalCornerRadius.Value.BottomRight : 0d;
			 if ((activeParts & CornerRadiusEditableParts.BottomRight) != 0)
				 bottomRight = changedCornerRadius.Value.BottomRight;

			 double bottomLeft = originalCornerRadius.HasValue ? originalCornerRadius.Value.BottomLeft : 0d;
			 if ((activeParts & CornerRadiusEditableParts.BottomLeft) != 0)
				 bottomLeft = changedCornerRadius.Value.BottomLeft;

			 return new CornerRadius(topLeft, topRight, bottomRight, bottomLeft);
		 }
	}
}
