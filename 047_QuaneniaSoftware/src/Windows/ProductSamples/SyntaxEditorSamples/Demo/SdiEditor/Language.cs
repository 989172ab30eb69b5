namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor {

	/// <summary>
	/// The languages the Language menu offers. The dynamic ones load "QuaneniaSoftware.&lt;name&gt;.xml" from the lexers folder,
	/// so their names must match those files.
	/// </summary>
	public enum Language {
		None,
		CSharpAddon,
		SimpleAddon,
		VBAddon,
		XMLAddon,
		CustomAddon,
		Assembly,
		BatchFile,
		C,
		Cpp,
		CSharp,
		CSS,
		HTML,
		INIFile,
		Java,
		JScript,
		Json,
		Lua,
		MSIL,
		Pascal,
		Perl,
		PHP,
		PowerShell,
		Python,
		Rtf,
		Ruby,
		SQL,
		VBDotNet,
		VBScript,
		XAML,
		XML,
		CustomDynamic,
	}
}
