/*
 * Builds one classification type per Python token role, each from a key string, when the provider
 * is constructed. Every property then returns that same instance on each call, so tokens tagged
 * through one provider share those objects.
 */
namespace QuaneniaSoftware.Text.Languages.Python.Implementation {
	using QuaneniaSoftware.Text.Implementation;

	/// <summary>The classification types of Python tokens, keyed by their role.</summary>
	public class PythonClassificationTypeProvider : IPythonClassificationTypeProvider {
		/// <summary>
		/// These readonly fields are created per provider instance, so two providers hand out
		/// distinct objects even for the same key.
		/// </summary>
		private readonly IClassificationType comment = new ClassificationType("Comment");
		private readonly IClassificationType identifier = new ClassificationType("Identifier");
		private readonly IClassificationType keyword = new ClassificationType("Keyword");
		private readonly IClassificationType number = new ClassificationType("Number");
		private readonly IClassificationType @operator = new ClassificationType("Operator");
		private readonly IClassificationType punctuation = new ClassificationType("Punctuation");
		private readonly IClassificationType pythonSystemIdentifier = new ClassificationType("PythonSystemIdentifier");
		private readonly IClassificationType @string = new ClassificationType("String");

		/// <summary>
		/// The properties have no setters, so the types cannot be replaced after construction.
		/// </summary>
		public IClassificationType Comment { get { return comment; } }
		public IClassificationType Identifier { get { return identifier; } }
		public IClassificationType Keyword { get { return keyword; } }
		public IClassificationType Number { get { return number; } }
		public IClassificationType Operator { get { return @operator; } }
		public IClassificationType Punctuation { get { return punctuation; } }
		public IClassificationType PythonSystemIdentifier { get { return pythonSystemIdentifier; } }
		public IClassificationType String { get { return @string; } }
	}
}
