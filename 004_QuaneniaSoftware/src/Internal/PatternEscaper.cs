using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Xaml;
using QuaneniaSoftware.Windows.Controls.Editors;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Internal
{
	internal static class PatternEscaper
	{
		/// <summary>
		/// Prefixes a backslash to each character in the set. Closing brackets and
		/// braces pass through unescaped.
		/// </summary>
		public static string EscapePattern(string charToEscape)
		{
			const string charactersRequiringEscape = @"[\^$.|?*+(){";

			StringBuilder sb = new StringBuilder();

			foreach (char ch in charToEscape)
			{
				if (charactersRequiringEscape.IndexOf(ch) > -1)
					sb.Append('\\');
				sb.Append(ch);
			}

			return sb.ToString();
		}

		/// <summary>
		/// Doubles every backslash, so a\b becomes a\\b.
		/// </summary>
		public static string ReplaceDelimiter(string allOrNone)
		{
			return allOrNone.Replace(@"\", @"\\");
		}
	}
}
