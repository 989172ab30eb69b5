namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple {

	/// <summary>
	/// A token of the SIMPLE language; its key is the name of its <see cref="SimpleTokenID"/> constant.
	/// </summary>
	public class SimpleToken : MergableToken {

		public SimpleToken(int startOffset, int length, LexicalParseFlags lexicalParseFlags, IToken parentToken, ITokenLexicalParseData lexicalParseData)
			: base(startOffset, length, lexicalParseFlags, parentToken, lexicalParseData) {}

		public override string Key {
			get { return SimpleTokenID.GetTokenKey(this.ID); }
		}

		public override bool IsDocumentEnd {
			get { return (this.ID == SimpleTokenID.DocumentEnd); }
		}
	}
}
