/*
 * Exposes the language's code example from the assembly's Resources file through one shared
 * ResourceManager.
 */
using System.Globalization;
using System.Resources;

namespace QuaneniaSoftware.Text.Languages.Python.Properties
{
	/// <summary>The resources of Resources.resx.</summary>
	internal static class Resources
	{
		private static readonly ResourceManager resourceManager = new ResourceManager("QuaneniaSoftware.Text.Languages.Python.Properties.Resources", typeof(Resources).Assembly);

		/// <summary>The example code of the language.</summary>
		internal static string CodeExample
		{
			// The lookup follows the current UI culture and gives null if no such resource exists.
			get { return resourceManager.GetString("CodeExample", CultureInfo.CurrentUICulture); }
		}
	}
}
