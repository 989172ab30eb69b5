namespace QuaneniaSoftware.Text.Languages.Python.Implementation
{
	using System;
	using QuaneniaSoftware.Text.Lexing;
	using QuaneniaSoftware.Text.Tagging.Implementation;

	/// <summary>Represents a tagger that classifies tokens from a Python lexical analyzer.</summary>
	public class PythonTokenTagger : TokenTagger
	{

		/// <summary>
		/// Assigned once at construction and never replaced afterward.
		/// </summary>
		private IPythonClassificationTypeProvider classificationTypeProvider;

		/// <summary>Initializes a new instance of the <see cref="PythonTokenTagger"/> class.</summary>
		/// <param name="document">The <see cref="ICodeDocument"/> that contains the text being tagged.</param>
		/// <param name="classificationTypeProvider">The <see cref="IPythonClassificationTypeProvider"/> instance this tagger will reference for classification types.</param>
		public PythonTokenTagger(ICodeDocument document, IPythonClassificationTypeProvider classificationTypeProvider) : base(document)
		{
			// Rejecting null here keeps ClassifyToken from dereferencing a missing provider, since
			// the field is only ever assigned in this constructor.
			if (classificationTypeProvider == null) throw new ArgumentNullException("classificationTypeProvider");
			this.classificationTypeProvider = classificationTypeProvider;
		}

		/// <summary>Determines the syntax classification of a token.</summary>
		/// <param name="token">The <see cref="IToken"/> being classified.</param>
		/// <returns>An editor classification type that indicates how the token should be classified.</returns>
		public override IClassificationType ClassifyToken(IToken token)
		{
			// A null token skips every check and is passed unchanged to the base implementation.
			if (token != null)
			{
				var tokenId = token.Id; // Capture the TokenId to avoid getting it multiple times
				// Order decides the result: a token id that satisfies several of these checks gets
				// the classification of the first matching branch. Ids that match none fall
				// through to the base implementation.
				if (PythonTokenId.IsKeywordClassificationType(tokenId))
					return this.classificationTypeProvider.Keyword; // Keywords
				else if (PythonTokenId.IsIdentifierClassificationType(tokenId))
					return this.classificationTypeProvider.Identifier; // Identifiers
				else if (PythonTokenId.IsCommentClassificationType(tokenId))
					return this.classificationTypeProvider.Comment; // Comments
				else if (PythonTokenId.IsStringClassificationType(tokenId))
					return this.classificationTypeProvider.String; // Strings
				else if (PythonTokenId.IsNumberClassificationType(tokenId))
					return this.classificationTypeProvider.Number; // Numbers
				else if (PythonTokenId.IsOperatorClassificationType(tokenId))
					return this.classificationTypeProvider.Operator; // Operators
				else if (PythonTokenId.IsPunctuationClassificationType(tokenId))
					return this.classificationTypeProvider.Punctuation; // Punctuation
				else if (PythonTokenId.IsPythonSystemIdentifierClassificationType(tokenId))
					return this.classificationTypeProvider.PythonSystemIdentifier; // Python system identifiers
			}

			// Allow the default implementation to handle it
			return base.ClassifyToken(token);
		}

	}
}
