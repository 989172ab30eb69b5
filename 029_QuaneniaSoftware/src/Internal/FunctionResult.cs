using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using System;
using System.Collections.Generic;

using Ast = QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;

namespace QuaneniaSoftware.Internal
{
  /// <summary>
  /// Implements <see cref="IFunctionResolverResult"/>.
  /// </summary>
  internal class FunctionResult : ResultBase, IFunctionResolverResult
  {
    private string instanceName;
    private ITypeDefinition type;
    private bool typeIsInstance;
    private IFunctionDefinition function;
    /// <summary>
    /// This list may be null and is stored as given, without a copy.
    /// </summary>
    private IList<Ast::Argument> invocationArguments;
    private FunctionReferenceKind referenceKind;

    /// <summary>
    /// Initializes a new instance of the <see cref="FunctionResult"/> class.
    /// </summary>
    /// <param name="function">The function or inherited function represented by the result.</param>
    /// <param name="instanceName">The name of the result instance.</param>
    /// <param name="referenceKind">How the function is being reference.</param>
    /// <param name="type">The return type for the function.</param>
    /// <param name="typeIsInstance">Whether <paramref name="type"/> refers to an instance.</param>
    /// <param name="invocationArguments">
    /// The optional list of arguments that were passed to the function during invocation.
    /// </param>
    public FunctionResult(IFunctionDefinition function, string instanceName, FunctionReferenceKind referenceKind, ITypeDefinition type, bool typeIsInstance, IList<Ast::Argument> invocationArguments)
    {
      // Only the function is required; type and invocationArguments may be null.
      if (function == null)
        throw new ArgumentNullException("function");

      this.Function = function;
      // A null instance name falls back to the function's own name.
      this.instanceName = instanceName ?? function.Name;
      this.ReferenceKind = referenceKind;
      // The return type is stored as given, so a null type means it could not be resolved.
      this.type = type;
      this.typeIsInstance = typeIsInstance;
      this.InvocationArguments = invocationArguments;
    }

    /// <summary>
    /// Returns a copy of the result.
    /// </summary>
    /// <param name="name">The name of the member.</param>
    public override IResolverResult Clone(string name)
    {
      // The clone shares the same invocation argument list and type, so a change to the list shows
      // through both results.
      return new FunctionResult(this.Function, name ?? this.Name, this.ReferenceKind, this.Type, this.TypeIsInstance, this.InvocationArguments);
    }

    /// <summary>
    /// Gets the function or inherited function represented by the result.
    /// </summary>
    public IFunctionDefinition Function
    {
      get { return this.function; }
      private set { this.function = value; }
    }

    /// <summary>
    /// Gets the optional list of arguments that were passed to the function during invocation.
    /// </summary>
    public IList<Ast::Argument> InvocationArguments
    {
      get { return this.invocationArguments; }
      private set { this.invocationArguments = value; }
    }

    /// <summary>
    /// Gets the kind of resolver result represented.
    /// </summary>
    /// <value>
    /// The kind of resolver result represented.
    /// </value>
    /// <remarks>
    /// The enumeration is non-exhuastive meaning more types will be added in future releases.  Implementors should 
    /// not expect the enumeration to remain constant and should be coded to be defensive when encountering 
    /// unrecognized values.
    /// </remarks>
    public override ResolverResultKind Kind
    {
      get { return ResolverResultKind.Function; }
    }

    /// <summary>
    /// Gets the name.
    /// </summary>
    /// <value>
    /// The name.
    /// </value>
    public override string Name
    {
      get { return this.instanceName; }
    }

    /// <summary>
    /// Gets how the function is being reference.
    /// </summary>
    public FunctionReferenceKind ReferenceKind
    {
      // Fixed at construction; Clone carries the same reference kind into the copy.
      get { return this.referenceKind; }
      private set { this.referenceKind = value; }
    }

    /// <summary>
    /// Returns a string representation of the object.
    /// </summary>
    public override string ToString()
    {
      return "Function: " + Name + ".";
    }

    /// <summary>
    /// Gets the type information for the result.
    /// </summary>
    /// <value>
    /// The type information for the result.
    /// </value>
    /// <remarks>If <see cref="P:TypeIsInstance"/> is <c>false</c>, the type is a class definition.</remarks>
    public override ITypeDefinition Type
    {
      get { return this.type; }
    }

    /// <summary>
    /// Gets whether <see cref="P:Type"/> refers to an instance.
    /// </summary>
    public override bool TypeIsInstance
    {
      get { return this.typeIsInstance; }
    }
  }
}
