// Stand-in for the hidden navigation-bar HTML templates, whose text this repository does not hold: every key gives a placeholder built from the key.
namespace QuaneniaSoftware.Text.Languages.Python.Resources {

	/// <summary>The templates of the navigation-bar labels.</summary>
	internal enum ContentProviderKey {
		NavigableSymbol_Class,
		NavigableSymbol_FunctionParameters,
		NavigableSymbol_FunctionParameters_Separator,
		NavigableSymbol_FunctionParameters_Dictionary,
		NavigableSymbol_FunctionParameters_List,
		NavigableSymbol_FunctionParameters_End,
	}

	/// <summary>The template table: "s" + key for every key, not the real HTML.</summary>
	internal static class S {
		internal static readonly string[] _templates = { "s0", "s1", "s2", "s3", "s4", "s5" };
	}
}
