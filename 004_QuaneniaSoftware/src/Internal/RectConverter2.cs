/*
 * Converts a nullable WPF Rect to and from text of four delimited numbers (X, Y, width, height),
 * and merges edited components into an existing rect. ParseRect and FormatRect use
 * NumberFormatHelper's delimiter and its nullable double parse and format helpers with the
 * caller's format string. ApplyRectEditableParts picks components by flag bits.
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
	internal static class RectConverter2
	{
		/// <summary>
		/// Null or empty text gives null, as does text the four-group pattern does not match; the
		/// pattern is rebuilt on every call around the current delimiter.
		/// </summary>
		public static Rect? ParseRect(string rectString, string rectStringFormat)
		{
			if (string.IsNullOrEmpty(rectString))
				return null;

			Regex regex = new Regex(String.Format(CultureInfo.InvariantCulture, @"\s*(.+?)\s*{0}\s*(.+?)\s*{0}s*(.+?)\s*{0}\s*(.+?)\s*", NumberFormatHelper.Delimiter), RegexOptions.Singleline);
			Match match = regex.Match(rectString);
			if (match.Success)
			{
				double x = NumberFormatHelper.ParseNullableDouble(match.Groups[1].Value, rectStringFormat).Value;
				double y = NumberFormatHelper.ParseNullableDouble(match.Groups[2].Value, rectStringFormat).Value;
				double width = NumberFormatHelper.ParseNullableDouble(match.Groups[3].Value, rectStringFormat).Value;
				double height = NumberFormatHelper.ParseNullableDouble(match.Groups[4].Value, rectStringFormat).Value;
				return new Rect(x, y, width, height);
			}

			return null;
		}
		/// <summary>
		/// Components are separated by the delimiter plus a space, so with a comma delimiter the
		/// output reads X, Y, width, height.
		/// </summary>
		public static string FormatRect(Rect? value, string rectStringFormat)
		{
			if (value == null)
				return null;

			string listSeparator = NumberFormatHelper.Delimiter.ToString() + " ";

			StringBuilder sb = new StringBuilder();

			sb.Append(NumberFormatHelper.FormatNullableDouble(value.Value.X, rectStringFormat));
			sb.Append(listSeparator);
			sb.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Y, rectStringFormat));
			sb.Append(listSeparator);
			sb.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Width, rectStringFormat));
			sb.Append(listSeparator);
			sb.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Height, rectStringFormat));

			return sb.ToString();
		}
		/// <summary>
		/// All, or a null newValue, returns newValue as it is. Otherwise bits 1, 2, 4 and 8 take X,
		/// Y, width and height from newValue, and the rest come from originalValue or 0. With flag
		/// value 12, original (0,0,10,10) and new (5,5,20,30) give (0,0,20,30).
		/// </summary>
		public static Rect? ApplyRectEditableParts(RectEditableParts fragment, Rect? originalValue, Rect? newValue)
		{
			if ((RectEditableParts.All == fragment) || (newValue == null))
				return newValue;

			// Determine original X and Y
			double fragmentX = (originalValue != null ? originalValue.Value.X : 0);
			double fragmentY = (originalValue != null ? originalValue.Value.Y : 0);
			double fragmentWidth = (originalValue != null ? originalValue.Value.Width : 0);
			double fragmentHeight = (originalValue != null ? originalValue.Value.Height : 0);

			// Update fragment where flagged
			if (0 != ((int)fragment & 1))
				fragmentX = newValue.Value.X;
			if (0 != ((int)fragment & 2))
				fragmentY = newValue.Value.Y;
			if (0 != ((int)fragment & 4))
				fragmentWidth = newValue.Value.Width;
			if (0 != ((int)fragment & 8))
				fragmentHeight = newValue.Value.Height;

			return new Rect(fragmentX, fragmentY, fragmentWidth, fragmentHeight);
		}
	}
}
