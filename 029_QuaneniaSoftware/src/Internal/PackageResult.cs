using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using System;

namespace QuaneniaSoftware.Internal
{
  /// <summary>
  /// Implements a <see cref="IPackageResolverResult"/>.
  /// </summary>
  internal class PackageResult : ResultBase, IPackageResolverResult
  {
    /// <summary>
    /// All state is fixed at construction because the setters are private; renaming goes through
    /// Clone.
    /// </summary>
    private string instanceName;
    private bool filterByPublicNames;
    private bool isWithinImportStatement;
    private IPackageReference package;

    /// <summary>
    /// Initializes a new instance of the <see cref="PackageResult"/> class.
    /// </summary>
    /// <param name="package">The package represented by the result.</param>
    /// <param name="name">The name of the member.</param>
    /// <param name="isWithinImportStatement">Whether the reference is within an import statement.</param>
    /// <param name="filterByPublicNames">
    /// Whether the result should only include public names that don't start with an underscore.
    /// </param>
    public PackageResult(IPackageReference package, string name, bool isWithinImportStatement, bool filterByPublicNames)
    {
      // The package is mandatory because the name defaults to package.Name and Package is assumed
      // non-null afterwards.
      if (package == null)
        throw new ArgumentNullException("package");

      this.Package = package;
      // When no name is given the result takes the package's own name, e.g. "import xml" gives
      // "xml".
      this.instanceName = name ?? package.Name;
      this.IsWithinImportStatement = isWithinImportStatement;
      this.FilterByPublicNames = filterByPublicNames;
    }

    /// <summary>
    /// Returns a copy of the result.
    /// </summary>
    /// <param name="name">The name of the member.</param>
    public override IResolverResult Clone(string name)
    {
      // Passing null keeps this result's instance name rather than resetting to package.Name, so
      // an alias survives the copy.
      return new PackageResult(this.Package, name ?? this.Name, this.IsWithinImportStatement, this.FilterByPublicNames);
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
      get { return ResolverResultKind.Package; }
    }

    /// <summary>
    /// Gets the name of the result instance.
    /// </summary>
    public override string Name
    {
      get { return this.instanceName; }
    }

    /// <summary>
    /// Gets the package represented by the result.
    /// </summary>
    public IPackageReference Package
    {
      get { return this.package; }
      private set { this.package = value; }
    }

    /// <summary>
    /// Returns a string representation of the object.
    /// </summary>
    public override string ToString()
    {
      return "Package: " + this.Name + ".";
    }

    /// <summary>
    /// Gets the type information for the result.
    /// </summary>
    public override ITypeDefinition Type
    {
      // Package results carry no type, so Type is always null here and callers must handle that.
      get { return null; } // Cannot get a type for a package
    }

    /// <summary>
    /// Gets whether <see cref="P:Type"/> refers to an instance. Always <c>true</c> for package results.
    /// </summary>
    public override bool TypeIsInstance
    {
      get { return true; } // For a package, everything can be an instance
    }
  }
}
