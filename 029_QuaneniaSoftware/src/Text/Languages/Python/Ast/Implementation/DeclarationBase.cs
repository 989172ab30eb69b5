namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System.Collections.Generic;
	using QuaneniaSoftware.Text;
	using QuaneniaSoftware.Text.Languages;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;
	using QuaneniaSoftware.Text.Utility;
	
	/// <summary>
	/// Base class for a <c>function definition</c> or <c>class definition</c>.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class DeclarationBase : Statement {
		
		private BlockStatement body;
		
		private IList<Decorator> decorators;
		
		private SimpleName name;
		
		/// <summary>
		/// Gets a unique ID for this particular node type within the language grammar.
		/// </summary>
		public override int Id {
			get {
				return 14017;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the Body property.
		/// </summary>
		public BlockStatement Body {
			get {
				return this.body;
			}
			set {
				this.body = value;
			}
		}
		
		/// <summary>
		/// Gets a collection of Decorator nodes that are children of this node.
		/// </summary>
		public IList<Decorator> Decorators {
			get {
				if (this.decorators == null) {
					this.decorators = new List<Decorator>();
				}
				return this.decorators;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the node has any decorators.
		/// </summary>
		public bool HasDecorators {
			get {
				return (this.decorators != null) && (this.decorators.Count > 0);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the Name property.
		/// </summary>
		public SimpleName Name {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}

		// Methods

		/// <summary>
		/// Gets the enumerator for all the node's children.
		/// </summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext()) {
					yield return baseEnumerator.Current;
				}
			}
			if (this.name != null) {
				yield return this.name;
			}

			if (this.decorators != null) {
				foreach (Decorator decorator in this.decorators) {
					if (decorator != null) {
						yield return decorator;
					}
				}
			}

			if (this.body != null) {
				yield return this.body;
			}
		}
	}
}
