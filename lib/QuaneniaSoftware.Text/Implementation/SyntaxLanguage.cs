// Stand-in for the text framework's language base class, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Text.Implementation {

	/// <summary>A language identified by its key.</summary>
	public class SyntaxLanguage {
		public SyntaxLanguage(string key) {
			this.Key = key;
		}

		public string Key { get; private set; }

		public override string ToString() => this.Key;
	}
}
