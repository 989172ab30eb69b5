namespace QuaneniaSoftware.Internal {
	using System;
	using System.Globalization;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors;

	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Represents a collection of helper methods for parsing and formatting <see cref="Int32Rect"/> data.
	/// </summary>
	internal static class RectConverter {

		/// <summary>
		/// Parses the result of a previously formatted <see cref="Int32Rect"/> value.
		/// </summary>
		/// <param name="value">The string to parse.</param>
		/// <param name="format">A value specifying the formatting used to construct the string.</param>
		/// <returns>An <see cref="Int32Rect"/> value represented by the string.</returns>
		public static Int32Rect? ParseRect(string value, string format) {
			// Validate
			if (String.IsNullOrEmpty(value)) return null;

			// Define the pattern
			string pattern = string.Format(CultureInfo.InvariantCulture, @"\s*(.*){0}\s*(.*){0}\s*(.*){0}\s*(.*)", NumberFormatter.GetListSeparator());
			// The separator comes from GetListSeparator, which switches from ',' to ';' when the
			// culture's decimal separator starts with ','. This keeps the pattern from splitting
			// inside a number such as "1,5".
			Regex regex = new Regex(pattern, RegexOptions.Singleline);

			// Parse the value
			Match m = regex.Match(value);
			if (m.Success) {
				// ParseNullableInt returns null for an empty group, so a blank component such as
				// the second one in "1,,3,4" throws InvalidOperationException on .Value.
				int x = NumberFormatter.ParseNullableInt(m.Groups[1].Value, format).Value;
				int y = NumberFormatter.ParseNullableInt(m.Groups[2].Value, format).Value;
				int width = NumberFormatter.ParseNullableInt(m.Groups[3].Value, format).Value;
				int height = NumberFormatter.ParseNullableInt(m.Groups[4].Value, format).Value;
				return new Int32Rect(x, y, width, height);
			}

			// No match, return null
			return null;
		}

		/// <summary>
		/// Returns the string representation of the specified <see cref="Int32Rect"/> value using the specified format.
		/// </summary>
		/// <param name="value">The value to format.</param>
		/// <param name="format">A value specifying the formatting used to construct the string.</param>
		/// <returns>The string representation of the specified <see cref="Int32Rect"/> value using the specified format.</returns>
		public static string FormatRect(Int32Rect? value, string format) {
			// Validate
			if (value == null) return null;

			// Return the formatted value
			string separator = NumberFormatter.GetListSeparator() + " ";
			// Parts are joined with the separator plus a space, e.g. "10, 20, 300, 200". The \s*
			// in ParseRect's pattern absorbs that space on the way back.
			StringBuilder result = new StringBuilder();
			result.Append(NumberFormatter.FormatNullableInt(value.Value.X, format));
			result.Append(separator);
			result.Append(NumberFormatter.FormatNullableInt(value.Value.Y, format));
			result.Append(separator);
			result.Append(NumberFormatter.FormatNullableInt(value.Value.Width, format));
			result.Append(separator);
			result.Append(NumberFormatter.FormatNullableInt(value.Value.Height, format));
			return result.ToString();
		}

		/// <summary>
		/// Returns a new <see cref="Int32Rect"/> initialized using component values from the specified values.
		/// </summary>
		/// <param name="flags">The source of the parts.</param>
		/// <param name="origValue">The starting value.</param>
		/// <param name="newValue">The ending value.</param>
		public static Int32Rect? MergeRect(RectEditableParts flags, Int32Rect? origValue, Int32Rect? newValue) {
			// Handle all flags
			if ((RectEditableParts.All == flags) || (!newValue.HasValue)) return newValue;

			// Build the new value
			int x = (origValue == null ? 0 : origValue.Value.X);
			// Only parts flagged in flags come from newValue. The others keep origValue, or 0 when
			// origValue is null. Example: flags X, orig (1,2,3,4), new (9,9,9,9) gives (9,2,3,4).
			if ((RectEditableParts.X & flags) != 0) x = newValue.Value.X;

			int y = (origValue == null ? 0 : origValue.Value.Y);
			if ((RectEditableParts.Y & flags) != 0) y = newValue.Value.Y;

			int width = (origValue == null ? 0 : origValue.Value.Width);
			if ((RectEditableParts.Width & flags) != 0) width = newValue.Value.Width;

			int height = (origValue == null ? 0 : origValue.Value.Height);
			if ((RectEditableParts.Height & flags) != 0) height = newValue.Value.Height;

			return new Int32Rect(x, y, width, height);
		}

	}
}
