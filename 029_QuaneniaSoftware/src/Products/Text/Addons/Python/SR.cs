/*
 * Names the strings in the assembly's SR resources and reads them, formatted with any arguments
 * given.
 */
using System.Globalization;
using System.Resources;

namespace QuaneniaSoftware.Products.Text.Addons.Python
{
	/// <summary>Names of the strings in SR.resx.</summary>
	internal static class SRName
	{
		public const string ParseErrorMissingClosingQuote = "ParseErrorMissingClosingQuote";
		public const string ParseErrorMissingMethodParameter = "ParseErrorMissingMethodParameter";
	}

	/// <summary>Reads the strings of SR.resx, formatted with the given arguments.</summary>
	internal static class SR
	{
		private static readonly ResourceManager resourceManager = new ResourceManager("QuaneniaSoftware.Products.Text.Addons.Python.SR", typeof(SR).Assembly);

		public static string GetString(string name, params object[] args)
		{
			string text = resourceManager.GetString(name, CultureInfo.CurrentUICulture) ?? name;
			// Formatting runs only when arguments are given, so braces in a text read without them
			// stay as they are; lookup uses the UI culture, formatting the current culture.
			return ((args == null) || (args.Length == 0)) ? text : string.Format(CultureInfo.CurrentCulture, text, args);
		}
	}
}
