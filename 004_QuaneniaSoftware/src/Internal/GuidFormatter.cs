namespace QuaneniaSoftware.Internal {
	using System;
	
	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Represents a collection of Guid helper methods.
	/// </summary>
	internal abstract class GuidFormatter {
		
		/// <summary>
		/// Returns a new <see cref="Guid"/> structure based on the formatted string.
		/// </summary>
		/// <param name="value">The string to parse.</param>
		/// <returns>A new <see cref="Guid"/> structure based on the formatted string.</returns>
		public static Guid? ParseGuid(string value) {
			// Null or empty text yields null. Any other text that is not a Guid makes the
			// constructor throw FormatException.
			if (String.IsNullOrEmpty(value)) return null;
			return new Guid(value);
		}

		/// <summary>
		/// Returns the string representation of the value of the current <see cref="Guid"/> type using the specified format.
		/// </summary>
		/// <param name="value">The value to format.</param>
		/// <param name="format">
		/// A single format specifier that indicates how to format the value.
		/// N 32 digits: 00000000000000000000000000000000
		/// D 32 digits separated by hyphens: 00000000-0000-0000-0000-000000000000
		/// B 32 digits separated by hyphens, enclosed in braces: {00000000-0000-0000-0000-000000000000}
		/// P 32 digits separated by hyphens, enclosed in parentheses: (00000000-0000-0000-0000-000000000000)
		/// </param>
		/// <returns>The string representation of the value of the current <see cref="Guid"/> type using the specified format.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
		public static string FormatGuid(Guid? value, string format) {
			// Validate
			if (value == null) return null;
			// A missing or unsupported specifier falls back to "D", the hyphenated form.
			if (!IsValidGuidFormat(format)) format = "D";
			
			// Return the string
			string result = value.Value.ToString(format);
			// The case of the specifier picks the case of the hex digits. "N" gives upper-case
			// digits and "n" gives lower-case ones, so callers should keep the letter's case.
			if (Char.IsUpper(format[0])) return result.ToUpperInvariant();
			else return result.ToLowerInvariant();
		}

		/// <summary>
		/// Validates and normalizes the specified guid format.
		/// </summary>
		/// <param name="format">
		/// A single format specifier that indicates how to format the value.
		/// N 32 digits: 00000000000000000000000000000000
		/// D 32 digits separated by hyphens: 00000000-0000-0000-0000-000000000000
		/// B 32 digits separated by hyphens, enclosed in braces: {00000000-0000-0000-0000-000000000000}
		/// P 32 digits separated by hyphens, enclosed in parentheses: (00000000-0000-0000-0000-000000000000)
		/// </param>
		/// <param name="normalizedFormat">A normalized version of the specified format.</param>
		public static void NormalizeGuidFormat(string format, out string normalizedFormat) {
			// Validate
			if (!IsValidGuidFormat(format)) format = "D";

			// Normalize
			switch (format[0]) {
				// Both cases map to the upper-case letter. The normalized format therefore no
				// longer carries the upper/lower choice that FormatGuid reads from the first
				// character.
				case 'D':
				case 'd':
					normalizedFormat = "D";
					return;
				case 'N':
				case 'n':
					normalizedFormat = "N";
					return;
				case 'B':
				case 'b':
					normalizedFormat = "B";
					return;
				case 'P':
				case 'p':
					normalizedFormat = "P";
					return;
			}

			// Default
			normalizedFormat = "D";
		}

		/// <summary>
		/// Indicates if a specified guid format string is valid.
		/// </summary>
		/// <param name="format">
		/// A single format specifier that indicates how to format the value.
		/// N 32 digits: 00000000000000000000000000000000
		/// D 32 digits separated by hyphens: 00000000-0000-0000-0000-000000000000
		/// B 32 digits separated by hyphens, enclosed in braces: {00000000-0000-0000-0000-000000000000}
		/// P 32 digits separated by hyphens, enclosed in parentheses: (00000000-0000-0000-0000-000000000000)
		/// </param>
		/// <returns>A value that indicates if a specified guid format string is valid.</returns>
		public static bool IsValidGuidFormat(string format) {
			// Get first character
			if (String.IsNullOrEmpty(format)) return false;

			// Validate against supported formats
			char firstChar = format[0];
			// Only the first character is inspected; the rest of the string is not checked here.
			if (('D' == firstChar) || ('d' == firstChar)) return true;
			if (('N' == firstChar) || ('n' == firstChar)) return true;
			if (('B' == firstChar) || ('b' == firstChar)) return true;
			if (('P' == firstChar) || ('p' == firstChar)) return true;

			// Unsupported
			return false;
		}
	
	}


}
