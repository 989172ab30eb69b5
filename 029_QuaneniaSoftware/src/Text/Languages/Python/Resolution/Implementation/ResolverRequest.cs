namespace QuaneniaSoftware.Text.Languages.Python.Resolution.Implementation {
	/// <summary>
	/// Represents a default implementation of an <see cref="IResolverRequest"/>.
	/// </summary>
	public class ResolverRequest : IResolverRequest {
		private IPythonContext context;
		private Ast.Implementation.Expression expression;
		private string sourceModulePath;

		/// <summary>
		/// Initializes a new instance of the <see cref="ResolverRequest"/> class.
		/// </summary>
		/// <param name="expression">The expression.</param>
		public ResolverRequest(Ast.Implementation.Expression expression) {
			// The Expression setter is internal, so outside this assembly the expression is fixed
			// at construction. Context and SourceModulePath stay null until set.
			this.Expression = expression;
		}

		/// <summary>
		/// Gets or sets the context.
		/// </summary>
		public IPythonContext Context {
			// ResolutionScope takes its source path from this context's snapshot document when it
			// has none.
			get { return this.context; }
			set { this.context = value; }
		}

		/// <summary>
		/// Gets or sets the expression.
		/// </summary>
		public Ast.Implementation.Expression Expression {
			get { return this.expression; }
			internal set { this.expression = value; }
		}

		/// <summary>
		/// Gets or sets the source module path.
		/// </summary>
		public string SourceModulePath {
			get { return this.sourceModulePath; }
			set { this.sourceModulePath = value; }
		}
	}
}
