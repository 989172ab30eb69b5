namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Specifies the platform generated code is written for.
	/// </summary>
	public enum OutputPlatformKind
	{
		Wpf,
		WinForms,
		Uwp,
	}
}
