using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using System;

namespace QuaneniaSoftware.Internal
{
  /// <summary>
  /// Implements <see cref="IParameterResolverResult"/>.
  /// </summary>
  internal class ParameterResult : ResultBase, IParameterResolverResult
  {
    /// <summary>
    /// All fields are set once in the constructor; there are no setters for the type fields.
    /// </summary>
    private string instanceName;
    private ITypeDefinition type;
    private bool typeIsInstance;
    private IParameterDefinition parameter;

    /// <summary>
    /// Initializes a new instance of the <see cref="ParameterResult"/> class.
    /// </summary>
    /// <param name="parameter">The parameter represented by the result.</param>
    /// <param name="instanceName">The name of the result instance.</param>
    /// <param name="type">The type for the result.</param>
    /// <param name="typeIsInstance">Whether <paramref name="type"/> refers to an instance.</param>
    public ParameterResult(IParameterDefinition parameter, string instanceName, ITypeDefinition type, bool typeIsInstance)
    {
      // Only the parameter is required, because the name falls back to parameter.Name.
      if (parameter == null)
        throw new ArgumentNullException("parameter");

      this.Parameter = parameter;
      // With a null instance name the result is named after the parameter itself.
      this.instanceName = instanceName ?? parameter.Name;
      // The type may be null when it could not be inferred; it is stored without checks.
      this.type = type;
      this.typeIsInstance = typeIsInstance;
    }

    /// <summary>
    /// Returns a copy of the result.
    /// </summary>
    /// <param name="name">The name of the member.</param>
    public override IResolverResult Clone(string name)
    {
      // A null name keeps this result's current name, and the clone reuses the same type and
      // instance flag.
      return new ParameterResult(this.Parameter, name ?? this.Name, this.Type, this.TypeIsInstance);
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
      get { return ResolverResultKind.Parameter; }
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
    /// Gets the parameter represented by the result.
    /// </summary>
    public IParameterDefinition Parameter
    {
      get { return this.parameter; }
      private set { this.parameter = value; }
    }


    /// <summary>
    /// Returns a string representation of the object.
    /// </summary>
    public override string ToString()
    {
      return "Parameter: " + Name + ".";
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
