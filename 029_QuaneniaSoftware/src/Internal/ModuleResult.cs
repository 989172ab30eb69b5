using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using System;

namespace QuaneniaSoftware.Internal
{
  /// <summary>
  /// Implements <see cref="IModuleResolverResult"/>.
  /// </summary>
  internal class ModuleResult : ResultBase, IModuleResolverResult
  {
    /// <summary>
    /// The setters are private, so a result never changes after construction; Clone is how a
    /// renamed copy is made.
    /// </summary>
    private string instanceName;
    private bool filterByPublicNames;
    private bool isWithinImportStatement;
    private IModuleReference module;

    /// <summary>
    /// Initializes a new instance of the <see cref="ModuleResult"/> class.
    /// </summary>
    /// <param name="module">The module represented by the result.</param>
    /// <param name="name">The name of the member.</param>
    /// <param name="isWithinImportStatement">Whether the reference is within an import statement.</param>
    /// <param name="filterByPublicNames">
    /// Whether the result should only include public names that don't start with an underscore.
    /// </param>
    public ModuleResult(IModuleReference module, string name, bool isWithinImportStatement, bool filterByPublicNames)
    {
      // Module is required because the name falls back to module.Name and the Module property is
      // assumed non-null afterwards.
      if (module == null)
        throw new ArgumentNullException("module");

      this.Module = module;
      // A null name means the result is named after the module itself, e.g. a plain "import os"
      // gives "os".
      this.instanceName = name ?? module.Name;
      this.IsWithinImportStatement = isWithinImportStatement;
      this.FilterByPublicNames = filterByPublicNames;
    }

    /// <summary>
    /// Returns a copy of the result.
    /// </summary>
    /// <param name="name">The name of the member.</param>
    public override IResolverResult Clone(string name)
    {
      // A null name keeps the current instance name, not module.Name, so a result aliased "np" for
      // module "numpy" stays "np" when cloned.
      return new ModuleResult(this.Module, name ?? this.Name, this.IsWithinImportStatement, this.FilterByPublicNames);
    }

    /// <summary>
    /// Gets whether the result should only include public names that don't start with an underscore.
    /// </summary>
    public bool FilterByPublicNames
    {
      get { return this.filterByPublicNames; }
      private set { this.filterByPublicNames = value; }
    }

    /// <summary>
    /// Gets whether the reference is within an import statement.
    /// </summary>
    public bool IsWithinImportStatement
    {
      get { return this.isWithinImportStatement; }
      private set { this.isWithinImportStatement = value; }
    }

    /// <summary>
    /// Gets the kind of result.
    /// </summary>
    public override ResolverResultKind Kind
    {
      get { return ResolverResultKind.Module; }
    }

    /// <summary>
    /// Gets the name of the result instance.
    /// </summary>
    public override string Name
    {
      get { return this.instanceName; }
    }

    /// <summary>
    /// Gets the module represented by the result.
    /// </summary>
    public IModuleReference Module
    {
      get { return this.module; }
      private set { this.module = value; }
    }

    /// <summary>
    /// Returns a string representation of the object.
    /// </summary>
    public override string ToString()
    {
      return "Module: " + this.Name + ".";
    }

    /// <summary>
    /// Gets the type information for the result.
    /// </summary>
    public override ITypeDefinition Type
    {
      // Callers must expect a null Type for module results and should not treat it as a failed
      // resolution.
      get { return null; } // Cannot get a type for a module
    }

    /// <summary>
    /// Gets whether <see cref="P:Type"/> refers to an instance. Always <c>true</c> for module results.
    /// </summary>
    public override bool TypeIsInstance
    {
      get { return true; } // For a module, everything can be an instance
    }
  }
}
