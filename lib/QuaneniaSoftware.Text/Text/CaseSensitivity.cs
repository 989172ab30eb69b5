// Stand-in for the text framework's case-sensitivity option, which this repository lacks.
namespace QuaneniaSoftware.Text {

	/// <summary>
	/// Specifies how text is compared when matched.
	/// </summary>
	public enum CaseSensitivity {
		Sensitive,
		Insensitive,
		AutoCorrect,
	}

}
