namespace QuaneniaSoftware.Text.Languages.Python.Implementation
{
	using System;
	using QuaneniaSoftware.Text.Tagging;
	using QuaneniaSoftware.Text.Tagging.Implementation;

	/// <summary>Provides taggers for classification tokens in the specified language.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.1.602.0")]
	public class PythonTokenTaggerProvider : TaggerProviderBase<PythonTokenTagger>, ICodeDocumentTaggerProvider
	{

		private IPythonClassificationTypeProvider classificationTypeProvider;

		/// <summary>Initializes a new instance of the <see cref="PythonTokenTaggerProvider"/> class.</summary>
		/// <param name="classificationTypeProvider">The <see cref="IPythonClassificationTypeProvider"/> instance this tagger will reference for classification types.</param>
		public PythonTokenTaggerProvider(IPythonClassificationTypeProvider classificationTypeProvider) : base()
		{
			if (classificationTypeProvider == null) throw new ArgumentNullException("classificationTypeProvider");
			this.classificationTypeProvider = classificationTypeProvider;
		}

		/// <summary>Returns the tagger that should exist for the specified document, creating it if necessary.</summary>
		/// <param name="document">The <see cref="ICodeDocument"/> to tag.</param>
		/// <returns>An <see cref="ITagger"/> instance if a tagger can be provided for the specified type of tag and <paramref name="document"/>; otherwise, <c>null</c>.</returns>
		/// <remarks>This method typically adds a singleton instance of the tagger to the <see cref="ICodeDocument"/> via <see cref="DocumentPropertyDictionary.GetOrCreateSingleton"/>.</remarks>
		public ITagger<T> GetTagger<T>(ICodeDocument document) where T : ITag
		{
			// Check for a token tagger
			if (typeof(ITagger<T>).IsAssignableFrom(typeof(PythonTokenTagger)))
			{
				var factory = new TaggerFactory(this, document);
				var result = document.Properties.GetOrCreateSingleton(typeof(ITagger<ITokenTag>), new Utility.PropertyDictionary.Creator<PythonTokenTagger>(factory.CreateTagger));
				return (ITagger<T>)((object)result);
			}

			return null;
		}

		/// <summary>Provides a method for creating a new instance of the <see cref="PythonTokenTagger"/> class.</summary>
		public class TaggerFactory
		{

			private ICodeDocument document;
			private PythonTokenTaggerProvider provider;

			/// <summary>Initializes a new instance of the <see cref="PythonTokenTaggerProvider.TaggerFactory"/> class.</summary>
			/// <param name="provider">The <see cref="PythonTokenTaggerProvider"/> that created this instance.</param>
			/// <param name="document">The <see cref="ICodeDocument"/> that contains text being tagged.</param>
			internal TaggerFactory(PythonTokenTaggerProvider provider, ICodeDocument document)
			{
				this.document = document;
				this.provider = provider;
			}

			/// <summary>Creates a new instance of the <see cref="PythonTokenTagger"/> class.</summary>
			/// <returns>A new instance of the <see cref="PythonTokenTagger"/> class.</returns>
			public PythonTokenTagger CreateTagger()
			{
				return new PythonTokenTagger(this.document, this.provider.classificationTypeProvider);
			}

		}

	}
}
