/*
 * Looks up resource text by name and fills in arguments. SRName holds the names as constants, each
 * equal to its own identifier. SR.GetString reads the entry from Resources for the current UI
 * culture, falls back to the name when there is no entry, and then formats the text with the
 * current culture.
 */
using System.Globalization;

namespace QuaneniaSoftware.Products.SyntaxEditor.Addons.Python {

	/// <summary>Names of the strings in Resources.resx.</summary>
	internal static class SRName {
		/// <summary>
		/// Each value must equal an entry name in Resources.resx. A value with no matching entry
		/// raises no error: GetString just returns the value itself.
		/// </summary>
		public const string IntelliPromptCompletionFilterButtonClassesText = "IntelliPromptCompletionFilterButtonClassesText";
		public const string IntelliPromptCompletionFilterButtonClassesToolTip = "IntelliPromptCompletionFilterButtonClassesToolTip";
		public const string IntelliPromptCompletionFilterButtonFunctionsText = "IntelliPromptCompletionFilterButtonFunctionsText";
		public const string IntelliPromptCompletionFilterButtonFunctionsToolTip = "IntelliPromptCompletionFilterButtonFunctionsToolTip";
		public const string IntelliPromptCompletionFilterButtonKeywordsText = "IntelliPromptCompletionFilterButtonKeywordsText";
		public const string IntelliPromptCompletionFilterButtonKeywordsToolTip = "IntelliPromptCompletionFilterButtonKeywordsToolTip";
		public const string IntelliPromptCompletionFilterButtonModulesText = "IntelliPromptCompletionFilterButtonModulesText";
		public const string IntelliPromptCompletionFilterButtonModulesToolTip = "IntelliPromptCompletionFilterButtonModulesToolTip";
		public const string IntelliPromptCompletionFilterButtonPackagesText = "IntelliPromptCompletionFilterButtonPackagesText";
		public const string IntelliPromptCompletionFilterButtonPackagesToolTip = "IntelliPromptCompletionFilterButtonPackagesToolTip";
		public const string IntelliPromptCompletionFilterButtonVariablesText = "IntelliPromptCompletionFilterButtonVariablesText";
		public const string IntelliPromptCompletionFilterButtonVariablesToolTip = "IntelliPromptCompletionFilterButtonVariablesToolTip";
		public const string IntelliPromptCompletionFilterTabAllText = "IntelliPromptCompletionFilterTabAllText";
		public const string IntelliPromptCompletionFilterTabPublicText = "IntelliPromptCompletionFilterTabPublicText";
		public const string IntelliPromptPopupContentConstantPrefix = "IntelliPromptPopupContentConstantPrefix";
		public const string IntelliPromptPopupContentParameterPrefix = "IntelliPromptPopupContentParameterPrefix";
		public const string IntelliPromptPopupContentVariablePrefix = "IntelliPromptPopupContentVariablePrefix";
	}

	/// <summary>Reads the strings of Resources.resx, formatted with the given arguments.</summary>
	internal static class SR {
		public static string GetString(string name, params object[] args) {
			// ResourceManager.GetString gives null for a missing entry, and the ?? turns that into
			// the name, so a missing entry shows up as its own name.
			string text = Resources.ResourceManager.GetString(name, CultureInfo.CurrentUICulture) ?? name;
			// Null or empty args skip formatting, so braces in the text stay literal. Otherwise,
			// text "{0} items" with args {3} gives "3 items", and a malformed brace makes
			// string.Format throw FormatException.
			return ((args == null) || (args.Length == 0)) ? text : string.Format(CultureInfo.CurrentCulture, text, args);
		}
	}
}
