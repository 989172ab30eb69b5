// Stand-in for the Windows Forms syntax editor's language model (syntax languages, lexical states, highlighting styles), which this repository lacks: only the members its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using QuaneniaSoftware.ComponentModel;
using QuaneniaSoftware.SyntaxEditor.Addons.Dynamic;

namespace QuaneniaSoftware.SyntaxEditor {

	/// <summary>
	/// Default is the first member, so any line style property a constructor does not set
	/// (StrikeOutStyle, BorderStyle) reads as Default.
	/// </summary>
	public enum HighlightingStyleLineStyle { Default, None, Solid, Dot, Dash, DashDot, DashDotDot, Wave }
	/// <summary>
	/// Default is the zero value, so UnderlineWeight and StrikeOutWeight read as Default until
	/// something sets them.
	/// </summary>
	public enum HighlightingStyleLineWeight { Default, Single, Double }
	public enum HighlightingStyleBorderCornerStyle { Default, Square, Rounded }
	/// <summary>
	/// None is 0, the value MergableSyntaxLanguage resets to and leaves out of serialization.
	/// </summary>
	public enum AutomaticOutliningBehavior { None = 0, SemanticParseDataChange = 1, PostSemanticParse = 2 }
	/// <summary>
	/// Marked as flags so values can be combined bitwise; None means that no flag is set.
	/// </summary>
	[Flags]
	public enum SemanticParseFlags { None = 0, Immediate = 1 }
	/// <summary>
	/// Passed as the first argument of the LexicalPatternGroup constructor.
	/// </summary>
	public enum LexicalPatternType { Explicit, Regex }

	/// <summary>How a range of text looks: colours, font and lines.</summary>
	public class HighlightingStyle {
		/// <summary>
		/// Bold, italic and underline style become Default. The line, border and font properties
		/// keep their type defaults: Color.Empty, the zero enum member, a null font family and size
		/// 0.
		/// </summary>
		public HighlightingStyle(string key, string name, Color foreColor, Color backColor)
			: this(key, name, foreColor, backColor, DefaultableBoolean.Default, DefaultableBoolean.Default, HighlightingStyleLineStyle.Default) {}

		/// <summary>
		/// Sets only these seven values; the other properties keep their zero values until
		/// assigned.
		/// </summary>
		public HighlightingStyle(string key, string name, Color foreColor, Color backColor, DefaultableBoolean bold, DefaultableBoolean italic, HighlightingStyleLineStyle underlineStyle) {
			Key = key;
			Name = name;
			ForeColor = foreColor;
			BackColor = backColor;
			Bold = bold;
			Italic = italic;
			UnderlineStyle = underlineStyle;
		}

		/// <summary>
		/// The value HighlightingStyleCollection matches on and ToString returns.
		/// </summary>
		public string Key { get; set; }
		public string Name { get; set; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public DefaultableBoolean Bold { get; set; }
		public DefaultableBoolean Italic { get; set; }
		public HighlightingStyleLineStyle UnderlineStyle { get; set; }
		public Color UnderlineColor { get; set; }
		public HighlightingStyleLineWeight UnderlineWeight { get; set; }
		public HighlightingStyleLineStyle StrikeOutStyle { get; set; }
		public Color StrikeOutColor { get; set; }
		public HighlightingStyleLineWeight StrikeOutWeight { get; set; }
		public Color BorderColor { get; set; }
		public HighlightingStyleLineStyle BorderStyle { get; set; }
		public HighlightingStyleBorderCornerStyle BorderCornerStyle { get; set; }
		public string FontFamilyName { get; set; }
		public float FontSize { get; set; }

		/// <summary>
		/// MemberwiseClone gives a shallow copy, but every member is a Color, an enum, a float or
		/// an immutable string, so editing the copy leaves the original unchanged.
		/// </summary>
		public HighlightingStyle Clone() { return (HighlightingStyle)MemberwiseClone(); }
		public override string ToString() { return Key; }
	}

	/// <summary>Highlighting styles looked up by key.</summary>
	public class HighlightingStyleCollection : IEnumerable {
		/// <summary>
		/// Insertion order is kept; Add keeps keys unique within it.
		/// </summary>
		private readonly List<HighlightingStyle> items = new List<HighlightingStyle>();
		public int Count { get { return items.Count; } }
		public HighlightingStyle this[int index] { get { return items[index]; } }
		/// <summary>
		/// Linear search with string equality; returns null when no key matches.
		/// </summary>
		public HighlightingStyle this[string key] { get { return items.Find(s => s.Key == key); } }
		/// <summary>
		/// Replaces any style with the same key by removing it and appending the new one, so order
		/// can change. For example, [A, B] plus a new A gives [B, A'].
		/// </summary>
		public void Add(HighlightingStyle style) {
			HighlightingStyle existing = this[style.Key];
			if (existing != null) items.Remove(existing);
			items.Add(style);
		}
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>A lexical state of a syntax language.</summary>
	public interface ILexicalState : IKeyedLogicalTreeNode {
		int ID { get; }
		/// <summary>
		/// Hides the Key of IKeyedLogicalTreeNode with a settable one.
		/// </summary>
		new string Key { get; set; }
		SyntaxLanguage Language { get; }
		int DefaultTokenID { get; set; }
		string DefaultTokenKey { get; set; }
		HighlightingStyle DefaultHighlightingStyle { get; set; }
		/// <summary>
		/// SyntaxLanguage.GetLanguageCollection follows this state's Language to collect the other
		/// languages a language uses.
		/// </summary>
		ILexicalState LexicalStateTransitionLexicalState { get; set; }
		LexicalStateCollection ChildLexicalStates { get; }
		IList LexicalScopes { get; }
		LexicalPatternGroupCollection LexicalPatternGroups { get; }
	}

	/// <summary>The common lexical state: it holds its keys, styles, child states, scopes and pattern groups.</summary>
	public class DefaultLexicalState : ILexicalState {
		/// <summary>
		/// Exposed as a plain IList through LexicalScopes, so callers add scopes to it directly.
		/// </summary>
		private readonly ArrayList lexicalScopes = new ArrayList();

		/// <summary>
		/// DefaultTokenKey starts as "DefaultToken", the same key the base Tokenize uses when there
		/// is no default state. Language stays null until the state is added to a language's
		/// LexicalStates.
		/// </summary>
		public DefaultLexicalState(int id, string key) {
			ID = id;
			Key = key;
			DefaultTokenKey = "DefaultToken";
		}

		public int ID { get; }
		public string Key { get; set; }
		/// <summary>
		/// Set by LexicalStateCollection.Insert when the collection belongs to a language.
		/// </summary>
		public SyntaxLanguage Language { get; internal set; }
		public int DefaultTokenID { get; set; }
		public string DefaultTokenKey { get; set; }
		public HighlightingStyle DefaultHighlightingStyle { get; set; }
		public ILexicalState LexicalStateTransitionLexicalState { get; set; }
		/// <summary>
		/// Built with no language, so states added here do not get their Language set by this
		/// collection.
		/// </summary>
		public LexicalStateCollection ChildLexicalStates { get; } = new LexicalStateCollection(null);
		public IList LexicalScopes { get { return lexicalScopes; } }
		public LexicalPatternGroupCollection LexicalPatternGroups { get; } = new LexicalPatternGroupCollection();
		public override string ToString() { return Key; }
	}

	/// <summary>Lexical states looked up by key.</summary>
	public class LexicalStateCollection : IEnumerable {
		private readonly List<ILexicalState> items = new List<ILexicalState>();
		/// <summary>
		/// Null for child state collections; then Insert leaves the states' Language alone.
		/// </summary>
		private readonly SyntaxLanguage language;
		internal LexicalStateCollection(SyntaxLanguage language) { this.language = language; }
		public int Count { get { return items.Count; } }
		public ILexicalState this[int index] { get { return items[index]; } }
		/// <summary>
		/// Returns the first state with the key, or null. Insert does not check keys, so duplicates
		/// can exist.
		/// </summary>
		public ILexicalState this[string key] { get { return items.Find(s => s.Key == key); } }
		/// <summary>
		/// Appends through Insert so the Language assignment happens in one place.
		/// </summary>
		public void Add(ILexicalState state) { Insert(items.Count, state); }
		public void Insert(int index, ILexicalState state) {
			// Only DefaultLexicalState instances get the language. A state added to two languages'
			// collections keeps the language of the last one.
			if ((language != null) && (state is DefaultLexicalState)) ((DefaultLexicalState)state).Language = language;
			items.Insert(index, state);
		}
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>A group of lexical patterns that produce one kind of token.</summary>
	public class LexicalPatternGroup {
		public LexicalPatternGroup(LexicalPatternType type, string tokenKey, HighlightingStyle style, string patterns) {
		}
	}

	public class LexicalPatternGroupCollection : List<LexicalPatternGroup> {}

	/// <summary>The languages that one language uses (itself and the languages its states transition to).</summary>
	public class SyntaxLanguageCollection : List<SyntaxLanguage> {
		/// <summary>
		/// Joins the keys in list order with ", ", for example "A, B"; an empty collection gives an
		/// empty string.
		/// </summary>
		public override string ToString() {
			StringBuilder text = new StringBuilder();
			foreach (SyntaxLanguage language in this) {
				if (text.Length > 0) text.Append(", ");
				text.Append(language.Key);
			}
			return text.ToString();
		}
	}

	/// <summary>Thrown when a language definition cannot be read.</summary>
	public class InvalidLanguageDefinitionException : Exception {
		public InvalidLanguageDefinitionException(string message, Exception innerException) : base(message, innerException) {}
	}

	/// <summary>A syntax language: its states, styles and the hooks an editor calls.</summary>
	public abstract class SyntaxLanguage {
		private static SyntaxLanguage plainText;
		private string lineCommentDelimiter;

		/// <summary>
		/// The HighlightingStyles initializer has already run, so the "DefaultStyle" entry can be
		/// added here. GetHighlightingStyle falls back on it for tokens with no state.
		/// </summary>
		protected SyntaxLanguage(string key) {
			Key = key;
			LexicalStates = new LexicalStateCollection(this);
			HighlightingStyles.Add(new HighlightingStyle("DefaultStyle", null, Color.Empty, Color.Empty));
		}

		/// <summary>The plain-text language: one default state, no parsing.</summary>
		public static SyntaxLanguage PlainText {
			get {
				// Created on first access with the key "PlainText"; later calls return the same
				// instance.
				if (plainText == null) plainText = new DynamicSyntaxLanguage("PlainText", false);
				return plainText;
			}
		}

		public string Key { get; set; }
		public string ExampleText { get; set; }
		public bool IsUpdating { get; set; }
		/// <summary>
		/// True by default; ShouldSerializeErrorDisplayEnabled reports it only when it is false.
		/// </summary>
		public virtual bool ErrorDisplayEnabled { get; set; } = true;
		public HighlightingStyleCollection HighlightingStyles { get; } = new HighlightingStyleCollection();
		public LexicalStateCollection LexicalStates { get; }
		public ILexicalState DefaultLexicalState { get; set; }
		/// <summary>
		/// Null means no delimiter; in that case ShouldSerializeLineCommentDelimiter returns false.
		/// </summary>
		public virtual string LineCommentDelimiter { get { return lineCommentDelimiter; } set { lineCommentDelimiter = value; } }

		/// <summary>
		/// The given language comes first, then the languages reached through state transitions,
		/// depth first, each listed once. A null language gives an empty collection.
		/// </summary>
		public static SyntaxLanguageCollection GetLanguageCollection(SyntaxLanguage language) {
			SyntaxLanguageCollection languages = new SyntaxLanguageCollection();
			AddLanguages(languages, language);
			return languages;
		}

		private static void AddLanguages(SyntaxLanguageCollection languages, SyntaxLanguage language) {
			// The Contains check stops cycles. If A transitions to B and B back to A, the result
			// is A, B. It also skips transition states that belong to no language.
			if ((language == null) || languages.Contains(language)) return;
			languages.Add(language);
			// Only the top-level LexicalStates are scanned, not ChildLexicalStates.
			foreach (ILexicalState state in language.LexicalStates) {
				if (state.LexicalStateTransitionLexicalState != null)
					AddLanguages(languages, state.LexicalStateTransitionLexicalState.Language);
			}
		}

		// Token creation
		public virtual IToken CreateDocumentEndToken(int startOffset, ILexicalState lexicalState) {
			// Zero length with IsDocumentEnd true; both Tokenize forms end their token lists with
			// one of these.
			return new DefaultToken(startOffset, 0, lexicalState, "DocumentEndToken", true);
		}
		public virtual IToken CreateInvalidToken(int startOffset, int length, ILexicalState lexicalState) {
			return new DefaultToken(startOffset, length, lexicalState, "InvalidToken", false);
		}
		public virtual IToken CreateToken(int startOffset, int length, LexicalParseFlags lexicalParseFlags, IToken parentToken, ITokenLexicalParseData lexicalParseData) {
			// MergableLexicalParserManager.GetNextToken calls this for every token it reads other
			// than the end token.
			return new MergableToken(startOffset, length, lexicalParseFlags, parentToken, lexicalParseData);
		}
		public virtual string GetTokenKey(int tokenID) { return null; }
		/// <summary>
		/// Falls back to the key, which is null in this base form.
		/// </summary>
		public virtual string GetTokenString(int tokenID) { return GetTokenKey(tokenID); }
		public virtual HighlightingStyle GetHighlightingStyle(IToken token) {
			// A token's style is its lexical state's DefaultHighlightingStyle, which is null if
			// none was set. Only tokens with no state get "DefaultStyle".
			return (token.LexicalState != null) ? token.LexicalState.DefaultHighlightingStyle : HighlightingStyles["DefaultStyle"];
		}

		/// <summary>Splits the text into tokens. This plain form gives one default token per line.</summary>
		protected internal virtual IList<IToken> Tokenize(string text) {
			// Each token spans one line including its '\n'. For "ab\ncd" this gives (0,3), (3,2)
			// and then the end token at 5. Empty text gives only the end token at 0, and "ab\n"
			// gives (0,3) with no empty last-line token.
			List<IToken> tokens = new List<IToken>();
			int start = 0;
			while (start < text.Length) {
				int end = text.IndexOf('\n', start);
				end = (end == -1) ? text.Length : end + 1;
				// Uses the default state's DefaultTokenKey, or "DefaultToken" when the language
				// has no default state.
				tokens.Add(new DefaultToken(start, end - start, DefaultLexicalState, DefaultLexicalState != null ? DefaultLexicalState.DefaultTokenKey : "DefaultToken", false));
				start = end;
			}
			tokens.Add(CreateDocumentEndToken(text.Length, DefaultLexicalState));
			return tokens;
		}

		// Parsing
		public virtual void PerformSemanticParse(Document document, TextRange parseTextRange, SemanticParseFlags flags) {}
		/// <summary>
		/// The base language does no outlining and returns TextRange.Deleted.
		/// </summary>
		public virtual TextRange PerformAutomaticOutlining(Document document, TextRange parseTextRange) { return TextRange.Deleted; }
		public virtual void FormatDocument(Document document) {}

		// Serialization helpers
		public virtual void ResetLineCommentDelimiter() { LineCommentDelimiter = null; }
		/// <summary>
		/// The ShouldSerialize/Reset pairs follow the Windows Forms designer convention for
		/// deciding which values are written out and what Reset restores.
		/// </summary>
		public virtual bool ShouldSerializeLineCommentDelimiter() { return LineCommentDelimiter != null; }
		public virtual void ResetErrorDisplayEnabled() { ErrorDisplayEnabled = true; }
		public virtual bool ShouldSerializeErrorDisplayEnabled() { return !ErrorDisplayEnabled; }

		// IntelliPrompt
		public virtual bool IntelliPromptMemberListSupported { get { return false; } }
		public virtual bool IntelliPromptParameterInfoSupported { get { return false; } }
		public virtual bool IntelliPromptQuickInfoSupported { get { return false; } }
		public virtual bool IntelliPromptCodeSnippetsSupported { get { return false; } }
		public virtual bool IntelliPromptCompleteWord(SyntaxEditor syntaxEditor) { return false; }
		public virtual bool ShowIntelliPromptMemberList(SyntaxEditor syntaxEditor) { return false; }
		public virtual bool ShowIntelliPromptParameterInfo(SyntaxEditor syntaxEditor) { return false; }
		public virtual bool ShowIntelliPromptQuickInfo(SyntaxEditor syntaxEditor) { return false; }
		public virtual bool ShowIntelliPromptInsertSnippetPopup(SyntaxEditor syntaxEditor, string title, CodeSnippetTypes types) { return false; }

		// Editor hooks, called by the editor when the matching event is raised
		protected internal virtual void OnSyntaxEditorKeyTyped(SyntaxEditor syntaxEditor, KeyTypedEventArgs e) {}
		/// <summary>
		/// SyntaxEditor calls this after raising ViewMouseHover with the same args. The language
		/// therefore sees any ToolTipText that handlers set and can replace it before the tip is
		/// shown.
		/// </summary>
		protected internal virtual void OnSyntaxEditorViewMouseHover(SyntaxEditor syntaxEditor, EditorViewMouseEventArgs e) {}
		/// <summary>
		/// Called after the editor raises IntelliPromptMemberListSelectedItemChanged.
		/// </summary>
		protected internal virtual void OnSyntaxEditorIntelliPromptMemberListItemDescriptionRequested(SyntaxEditor syntaxEditor, EventArgs e) {}
		protected internal virtual void OnSyntaxEditorIntelliPromptParameterInfoParameterIndexChanged(SyntaxEditor syntaxEditor, EventArgs e) {}

		public override string ToString() { return Key; }
	}

	/// <summary>A token with a fixed key, made by the plain language forms.</summary>
	internal class DefaultToken : MergableToken {
		private readonly string key;
		private readonly bool isDocumentEnd;
		/// <summary>
		/// Passes no flags, no parent token and parse data holding the state with 0 as the ID
		/// argument.
		/// </summary>
		public DefaultToken(int startOffset, int length, ILexicalState lexicalState, string key, bool isDocumentEnd)
			: base(startOffset, length, LexicalParseFlags.None, null, new LexicalStateAndIDTokenLexicalParseData(lexicalState, 0)) {
			this.key = key;
			this.isDocumentEnd = isDocumentEnd;
		}
		/// <summary>
		/// The key and end flag come from the constructor rather than from the parse data.
		/// </summary>
		public override string Key { get { return key; } }
		public override bool IsDocumentEnd { get { return isDocumentEnd; } }
	}

	/// <summary>A language whose lexing is done by an <see cref="IMergableLexicalParser"/>.</summary>
	public abstract class MergableSyntaxLanguage : SyntaxLanguage {
		protected MergableSyntaxLanguage(string key) : base(key) {}

		/// <summary>
		/// Starts as None, the zero value, which is also what Reset restores and what is left out
		/// of serialization.
		/// </summary>
		public AutomaticOutliningBehavior AutomaticOutliningBehavior { get; set; }
		public virtual void ResetAutomaticOutliningBehavior() { AutomaticOutliningBehavior = AutomaticOutliningBehavior.None; }
		public virtual bool ShouldSerializeAutomaticOutliningBehavior() { return AutomaticOutliningBehavior != AutomaticOutliningBehavior.None; }

		protected abstract IMergableLexicalParser MergableLexicalParser { get; }
		/// <summary>
		/// Gives MergableLexicalParserManager, a separate class, access to the protected parser.
		/// </summary>
		internal IMergableLexicalParser LexicalParser { get { return MergableLexicalParser; } }

		/// <summary>Parses the tokens the manager reads; returns the parse data.</summary>
		protected virtual object PerformSemanticParse(MergableLexicalParserManager manager) { return null; }
		/// <summary>
		/// Lets the static MergableLexicalParserManager.PerformSemanticParse reach the protected
		/// hook.
		/// </summary>
		internal object PerformSemanticParseCore(MergableLexicalParserManager manager) { return PerformSemanticParse(manager); }

		protected internal override IList<IToken> Tokenize(string text) {
			List<IToken> tokens = new List<IToken>();
			// Every token comes from one manager over a reader of the whole text, so tokens follow
			// each other with no gaps.
			MergableLexicalParserManager manager = new MergableLexicalParserManager(this, new StringTextBufferReader(text));
			IToken token;
			do {
				token = manager.GetNextToken();
				tokens.Add(token);
			} while (!token.IsDocumentEnd && !manager.TextBufferReader.IsAtEnd);
			// For example, "ab" read as one token gives (0,2), then an end token is added at 2.
			// Empty text gets no second end token.
			if (!token.IsDocumentEnd) tokens.Add(CreateDocumentEndToken(text.Length, DefaultLexicalState));
			return tokens;
		}
	}

	/// <summary>Reads tokens from a mergable language's lexical parser.</summary>
	public interface IMergableLexicalParser {
		/// <summary>
		/// Reports how the text matched and fills the data by reference. The manager accepts only
		/// MatchType.ExactMatch.
		/// </summary>
		MatchType GetNextTokenLexicalParseData(ITextBufferReader reader, ILexicalState lexicalState, ref ITokenLexicalParseData lexicalParseData);
		ITokenLexicalParseData GetLexicalStateDefaultTokenLexicalParseData(ITextBufferReader reader, ILexicalState lexicalState);
	}

	/// <summary>Drives a mergable language's lexical parser over a text buffer, one token at a time.</summary>
	public class MergableLexicalParserManager {
		private readonly MergableSyntaxLanguage language;

		internal MergableLexicalParserManager(MergableSyntaxLanguage language, ITextBufferReader reader) {
			this.language = language;
			TextBufferReader = reader;
		}

		/// <summary>
		/// Shared by every read: each GetNextToken advances its Offset.
		/// </summary>
		public ITextBufferReader TextBufferReader { get; }

		/// <summary>Reads the next token, or the document end token at the end of the text.</summary>
		public IToken GetNextToken() {
			ITextBufferReader reader = TextBufferReader;
			// Each token is read in the language's default lexical state; no state is carried from
			// one token to the next.
			ILexicalState state = language.DefaultLexicalState;
			int start = reader.Offset;
			// At the end of the text, every call returns a zero-length end token at the current
			// offset.
			if (reader.IsAtEnd)
				return language.CreateDocumentEndToken(start, state);
			ITokenLexicalParseData data = null;
			// A match must consume text; otherwise one character becomes a default token.
			if ((language.LexicalParser.GetNextTokenLexicalParseData(reader, state, ref data) != MatchType.ExactMatch) || (reader.Offset == start)) {
				// Rewinds so the default token starts where this token started. Its length is
				// however far the default parse data call then moves the reader.
				reader.Offset = start;
				data = language.LexicalParser.GetLexicalStateDefaultTokenLexicalParseData(reader, state);
			}
			// The length is the distance the reader moved. For example, start 10 and reader offset
			// 14 give a 4-character token.
			return language.CreateToken(start, reader.Offset - start, LexicalParseFlags.None, null, data);
		}

		/// <summary>Runs the language's semantic parse over the reader's text.</summary>
		public static object PerformSemanticParse(MergableSyntaxLanguage language, ITextBufferReader reader, string filename) {
			// The result is whatever the language's PerformSemanticParse returns; the base form
			// returns null.
			return language.PerformSemanticParseCore(new MergableLexicalParserManager(language, reader));
		}
	}
}
