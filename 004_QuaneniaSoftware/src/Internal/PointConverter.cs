/*
 * Converts a nullable WPF Point to and from delimited text and merges edited coordinates into an
 * existing point. ParsePoint splits the text around NumberFormatHelper.Delimiter and parses each
 * side with ParseNullableDouble. FormatPoint joins FormatNullableDouble output with the delimiter
 * and a space. ApplyPointEditableParts takes only the flagged coordinates from the new value.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Xaml;
using QuaneniaSoftware.Windows.Controls.Editors;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace QuaneniaSoftware.Internal
{
	internal static class PointConverter
	{
		/// <summary>
		/// Empty text, and text the pattern does not match, both give null; the regex is rebuilt on
		/// every call around the current delimiter.
		/// </summary>
		public static Point? ParsePoint(string pointString, string pointStringFormat)
		{
			if (string.IsNullOrEmpty(pointString))
				return null;

			Regex regex = new Regex(String.Format(CultureInfo.InvariantCulture, @"\s*(.+?)\s*{0}\s*(.+?)\s*", NumberFormatHelper.Delimiter), RegexOptions.Singleline);
			Match match = regex.Match(pointString);
			if (match.Success)
			{
				double x = NumberFormatHelper.ParseNullableDouble(match.Groups[1].Value, pointStringFormat).Value;
				double y = NumberFormatHelper.ParseNullableDouble(match.Groups[2].Value, pointStringFormat).Value;
				return new Point(x, y);
			}

			return null;
		}
		public static string FormatPoint(Point? value, string pointStringFormat)
		{
			if (value == null)
				return null;

			string listSeparator = NumberFormatHelper.Delimiter.ToString() + " ";

			StringBuilder sb = new StringBuilder();

			sb.Append(NumberFormatHelper.FormatNullableDouble(value.Value.X, pointStringFormat));
			sb.Append(listSeparator);
			sb.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Y, pointStringFormat));

			return sb.ToString();
		}
		/// <summary>
		/// All, or a null newValue, returns newValue unchanged. Otherwise bit 1 takes X and bit 2
		/// takes Y from newValue, and the rest comes from originalValue or 0. With flag value 1,
		/// original (3,4) and new (7,8) give (7,4).
		/// </summary>
		public static Point? ApplyPointEditableParts(PointEditableParts fragment, Point? originalValue, Point? newValue)
		{
			if ((PointEditableParts.All == fragment) || (newValue == null))
				return newValue;

			// Determine original X and Y
			double fragmentX = (originalValue != null ? originalValue.Value.X : 0);
			double fragmentY = (originalValue != null ? originalValue.Value.Y : 0);

			// Update fragment where flagged
			if (0 != ((int)fragment & 1))
				fragmentX = newValue.Value.X;
			if (0 != ((int)fragment & 2))
				fragmentY = newValue.Value.Y;

			return new Point(fragmentX, fragmentY);
		}
	}
}
