namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{
	/// <summary>

	/// A visitor pattern implementation that traverses an AST.

	/// </summary>

	public abstract class AstVisitor

	{



		/// <summary>

		/// Occurs before visiting operations are started on a specific node.

		/// </summary>

		/// <param name="node">The target <see cref="AstNode"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnPreVisiting(AstNode node) => true;



		/// <summary>

		/// Occurs after all visiting operations that can be applied to a specific node, have been performed.

		/// </summary>

		/// <param name="node">The target <see cref="AstNode"/>.</param>

		public virtual void OnPostVisited(AstNode node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="CompilationUnit"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="CompilationUnit"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(CompilationUnit node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="CompilationUnit"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="CompilationUnit"/>.</param>

		public virtual void OnVisited(CompilationUnit node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="AssignmentStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="AssignmentStatement"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(AssignmentStatement node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="AssignmentStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="AssignmentStatement"/>.</param>

		public virtual void OnVisited(AssignmentStatement node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="BinaryExpression"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="BinaryExpression"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(BinaryExpression node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="BinaryExpression"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="BinaryExpression"/>.</param>

		public virtual void OnVisited(BinaryExpression node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="BlockStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="BlockStatement"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(BlockStatement node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="BlockStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="BlockStatement"/>.</param>

		public virtual void OnVisited(BlockStatement node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="EmptyStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="EmptyStatement"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(EmptyStatement node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="EmptyStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="EmptyStatement"/>.</param>

		public virtual void OnVisited(EmptyStatement node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="FunctionDeclaration"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="FunctionDeclaration"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(FunctionDeclaration node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="FunctionDeclaration"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="FunctionDeclaration"/>.</param>

		public virtual void OnVisited(FunctionDeclaration node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="FunctionAccessExpression"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="FunctionAccessExpression"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(FunctionAccessExpression node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="FunctionAccessExpression"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="FunctionAccessExpression"/>.</param>

		public virtual void OnVisited(FunctionAccessExpression node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="Identifier"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="Identifier"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(Identifier node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="Identifier"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="Identifier"/>.</param>

		public virtual void OnVisited(Identifier node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="NumberExpression"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="NumberExpression"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(NumberExpression node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="NumberExpression"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="NumberExpression"/>.</param>

		public virtual void OnVisited(NumberExpression node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="ParenthesizedExpression"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="ParenthesizedExpression"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(ParenthesizedExpression node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="ParenthesizedExpression"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="ParenthesizedExpression"/>.</param>

		public virtual void OnVisited(ParenthesizedExpression node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="ReturnStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="ReturnStatement"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(ReturnStatement node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="ReturnStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="ReturnStatement"/>.</param>

		public virtual void OnVisited(ReturnStatement node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="SimpleName"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="SimpleName"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(SimpleName node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="SimpleName"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="SimpleName"/>.</param>

		public virtual void OnVisited(SimpleName node)

		{

		}



		/// <summary>

		/// Occurs before visiting operations are started on <see cref="VariableDeclarationStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="VariableDeclarationStatement"/>.</param>

		/// <returns><c>True</c> to visit the node; otherwise, <c>false</c> to skip the node.</returns>

		public virtual bool OnVisiting(VariableDeclarationStatement node) => true;



		/// <summary>

		/// Occurs after all visiting operations have been performed on <see cref="VariableDeclarationStatement"/> nodes.

		/// </summary>

		/// <param name="node">The target <see cref="VariableDeclarationStatement"/>.</param>

		public virtual void OnVisited(VariableDeclarationStatement node)

		{

		}



	}

}
