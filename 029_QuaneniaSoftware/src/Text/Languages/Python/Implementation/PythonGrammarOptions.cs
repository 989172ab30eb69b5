namespace QuaneniaSoftware.Text.Languages.Python.Implementation
{
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents options for configuring a <see cref="PythonGrammar"/>.
	/// </summary>
	public class PythonGrammarOptions : IPythonGrammarOptions
	{
		PythonGrammarRootNonTerminal rootNonTerminal;

		/// <summary>
		/// Initializes a new instance of the <see cref="PythonGrammarOptions"/> class.
		/// </summary>
		public PythonGrammarOptions()
		{
			// Defaults to a whole source file; hosts parsing a smaller fragment must change this.
			this.RootNonTerminal = PythonGrammarRootNonTerminal.CompilationUnit;
		}

		/// <summary>
		/// Gets or sets the option's root non-terminal.
		/// </summary>
		/// <value>The option's root non-terminal.</value>
		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NonTerminal")]
		public PythonGrammarRootNonTerminal RootNonTerminal
		{
			get
			{
				return this.rootNonTerminal;
			}

			set
			{
				// Stored unchecked, so an integer cast outside the enum's named members is kept as
				// given.
				this.rootNonTerminal = value;
			}
		}
	}
}
