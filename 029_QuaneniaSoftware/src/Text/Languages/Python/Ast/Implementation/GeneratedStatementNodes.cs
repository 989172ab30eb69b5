namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {

	/// <summary>Represents a nonlocal statement in Python AST nodes.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class NonLocalStatement : Statement {
		/// <summary>
		/// Stays null until Names is first read, so a statement that never had names holds no list;
		/// every reader below checks for null before use.
		/// </summary>
		private global::System.Collections.Generic.IList<SimpleName> _nonLocalNameList;
		
		#region Public Properties
		
		/// <summary>Gets the Id of the parser node.</summary>
		/// <value>The Id of the AST node.</value>
		public override int Id {
			get {
				// Must equal PythonAstNodeId.NonLocalStatement (14038). The id provider maps this
				// number back to the description "Non local statement" and the key
				// "NonLocalStatement".
				return 14038;
			}
		}
		
		/// <summary>Gets a node list of names.</summary>
		/// <value>a <see cref="T:QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.SimpleName">SimpleName</see> node list of names.</value>
		public global::System.Collections.Generic.IList<SimpleName> Names {
			get {
				// Reading Names allocates the list. Code that only needs to test for names should
				// use HasNames, which never allocates.
				if (this._nonLocalNameList == null) {
					this._nonLocalNameList = new global::System.Collections.Generic.List<SimpleName>();
				}
				return this._nonLocalNameList;
			}
		}
		
		/// <summary>Gets a value indicating whether the Names node contains child nodes.</summary>
		public bool HasNames {
			get {
				// Reads the field, not Names, so the check never creates a list. A null list and
				// an empty list both give false.
				if ((this._nonLocalNameList != null)) {
					if ((this._nonLocalNameList.Count > 0)) {
						return true;
					}
				}
				return false;
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>Gets an enumerator of the child nodes.</summary>
		protected override global::System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> GetChildrenEnumerator() {
			// Children from the base type come first, then this node's own. Callers walking the
			// tree see children in this yield order.
			global::System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if ((baseEnumerator != null)) {
				while (baseEnumerator.MoveNext()) {
					yield return baseEnumerator.Current;
				}
			}
			if ((this._nonLocalNameList != null)) {
				foreach (SimpleName node in this._nonLocalNameList) {
					// Null entries in the list are skipped, so fewer children can be yielded than
					// Names.Count.
					if ((node != null)) {
						yield return node;
					}
				}
			}
		}
		#endregion
	}
	
	/// <summary>Represents an parameter in Python AST nodes.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class Parameter : QuaneniaSoftware.Text.Parsing.Implementation.AstNodeBase {
		private Expression _annotationExpression;
		/// <summary>
		/// Created lazily by ChildParameters, like the name list. HasChildParameters and the
		/// enumerator treat null and empty the same way.
		/// </summary>
		private global::System.Collections.Generic.IList<Parameter> _childParameterList;
		private Expression _initializerExpression;
		private ParameterKind _kind;
		private SimpleName _name;
		
		
		#region Public Properties
		
		/// <summary>Gets the Id of the parser node.</summary>
		/// <value>The Id of the AST node.</value>
		public override int Id {
			get {
				// Must equal PythonAstNodeId.Parameter (14039).
				return 14039;
			}
		}
		
		/// <summary>Gets or sets the AnnotationExpression child node.</summary>
		/// <value>An <see cref="T:QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.Expression">Expression</see> child node.</value>
		public Expression AnnotationExpression {
			get {
				return this._annotationExpression;
			}
			set {
				this._annotationExpression = value;
			}
		}
		
		/// <summary>Gets a node list of child parameters.</summary>
		/// <value>a <see cref="T:QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.Parameter">Parameter</see> node list of child parameters.</value>
		public global::System.Collections.Generic.IList<Parameter> ChildParameters {
			get {
				if (this._childParameterList == null) {
					this._childParameterList = new global::System.Collections.Generic.List<Parameter>();
				}
				return this._childParameterList;
			}
		}
		
		/// <summary>Gets a value indicating whether the ChildParameters node contains child nodes.</summary>
		public bool HasChildParameters {
			get {
				if ((this._childParameterList != null)) {
					if ((this._childParameterList.Count > 0)) {
						return true;
					}
				}
				return false;
			}
		}
		
		/// <summary>Gets or sets the InitializerExpression child node.</summary>
		/// <value>An <see cref="T:QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.Expression">Expression</see> child node.</value>
		public Expression InitializerExpression {
			get {
				return this._initializerExpression;
			}
			set {
				this._initializerExpression = value;
			}
		}
		
		/// <summary>Gets or sets the Kind property value.</summary>
		/// <value>A <see cref="T:QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.ParameterKind">ParameterKind</see> property value.</value>
		public ParameterKind Kind {
			get {
				return this._kind;
			}
			set {
				this._kind = value;
			}
		}
		
		/// <summary>Gets or sets the Name child node.</summary>
		/// <value>A <see cref="T:QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.SimpleName">SimpleName</see> child node.</value>
		public SimpleName Name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>Gets an enumerator of the child nodes.</summary>
		protected override global::System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> GetChildrenEnumerator() {
			global::System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if ((baseEnumerator != null)) {
				while (baseEnumerator.MoveNext()) {
					yield return baseEnumerator.Current;
				}
			}
			// The child order is fixed: Name, then each non-null child parameter, then
			// InitializerExpression, then AnnotationExpression. An unset child is left out rather
			// than yielded as null. Kind is a plain value and never appears as a child.
			if ((this._name != null)) {
				yield return this._name;
			}
			if ((this._childParameterList != null)) {
				foreach (Parameter node in this._childParameterList) {
					if ((node != null)) {
						yield return node;
					}
				}
			}
			if ((this._initializerExpression != null)) {
				yield return this._initializerExpression;
			}
			if ((this._annotationExpression != null)) {
				yield return this._annotationExpression;
			}
		}
		#endregion
	}
	
	/// <summary>Represents a parenthesized expression in Python AST nodes.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class ParenthesizedExpression : Expression {
		private Expression _childExpression;
		
		#region Public Properties
		
		/// <summary>Gets the Id of the parser node.</summary>
		/// <value>The Id of the AST node.</value>
		public override int Id {
			get {
				// Must equal PythonAstNodeId.ParenthesizedExpression (14040).
				return 14040;
			}
		}
		
		/// <summary>Gets or sets the ChildExpression child node.</summary>
		/// <value>An <see cref="T:QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.Expression">Expression</see> child node.</value>
		public Expression ChildExpression {
			get {
				return this._childExpression;
			}
			set {
				this._childExpression = value;
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>Gets an enumerator of the child nodes.</summary>
		protected override global::System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> GetChildrenEnumerator() {
			global::System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if ((baseEnumerator != null)) {
				while (baseEnumerator.MoveNext()) {
					yield return baseEnumerator.Current;
				}
			}
			// With no ChildExpression set, only the base children are yielded.
			if ((this._childExpression != null)) {
				yield return this._childExpression;
			}
		}
		#endregion
	}
	
	/// <summary>Represents a pass statement in Python AST nodes.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class PassStatement : Statement {
		
		#region Public Properties
		
		/// <summary>Gets the Id of the parser node.</summary>
		/// <value>The Id of the AST node.</value>
		public override int Id {
			// Must equal PythonAstNodeId.PassStatement (14041). This type adds no child nodes and
			// does not override GetChildrenEnumerator, so its children are those inherited from
			// Statement.
			get {
				return 14041;
			}
		}
		#endregion
	}
	
	/// <summary>Represents a print statement in Python AST nodes.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class PrintStatement : Statement {
		private Expression _outputExpression;
		private Expression _targetExpression;
		
		#region Public Properties
		
		/// <summary>Gets the Id of the parser node.</summary>
		/// <value>The Id of the AST node.</value>
		public override int Id {
			get {
				// Must equal PythonAstNodeId.PrintStatement (14042).
				return 14042;
			}
		}
		
		/// <summary>Gets or sets the OutputExpression child node.</summary>
		/// <value>An <see cref="T:QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.Expression">Expression</see> child node.</value>
		public Expression OutputExpression {
			get {
				return this._outputExpression;
			}
			set {
				this._outputExpression = value;
			}
		}
		
		/// <summary>Gets or sets the TargetExpression child node.</summary>
		/// <value>An <see cref="T:QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.Expression">Expression</see> child node.</value>
		public Expression TargetExpression {
			get {
				return this._targetExpression;
			}
			set {
				this._targetExpression = value;
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>Gets an enumerator of the child nodes.</summary>
		protected override global::System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> GetChildrenEnumerator() {
			global::System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if ((baseEnumerator != null)) {
				while (baseEnumerator.MoveNext()) {
					yield return baseEnumerator.Current;
				}
			}
			// TargetExpression is yielded before OutputExpression. Either may be unset, leaving
			// zero, one or two children after the base ones.
			if ((this._targetExpression != null)) {
				yield return this._targetExpression;
			}
			if ((this._outputExpression != null)) {
				yield return this._outputExpression;
			}
		}
		#endregion
	}
}
