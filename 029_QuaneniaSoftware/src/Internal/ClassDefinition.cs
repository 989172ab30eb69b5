/*
 * Builds a class description from a name, optional base type and docstring, tied to the built-in
 * module reference. Fields are attached eagerly, while methods come from a lazy source first
 * evaluated on a read of Methods; both paths make this class the owner of each non-null member.
 */
using System;
using System.Collections.Generic;
using QuaneniaSoftware.Text.Languages.Python.Reflection;

namespace QuaneniaSoftware.Internal {
  /// <summary>Represents a fabricated class definition.</summary>
  internal class ClassDefinition : TypeDefinition, IReflectionDefinition {
    private Lazy<IEnumerable<FunctionDefinition>> lazyFunctions;
    private static ClassDefinition sharedInstance;

    public ClassDefinition(string fullName, ITypeDefinition baseType, string docstring) {
      typeName = fullName;
      this.docstring = docstring;
      declaringModule = ModuleLoader.GetBuiltinModuleReference();
      // A null base type leaves baseTypes unset rather than holding a null entry.
      if (baseType != null) baseTypes = TypeReferenceCollection.FromItems(new ITypeReference[] { baseType });
    }

    public override IFunctionDefinitionCollection Methods {
      get {
        // Builds the list once; a read before SetLazyFunctions builds nothing.
        if (methodList == null && lazyFunctions != null) {
          methodList = EmptyFunctionCollection.Create(lazyFunctions.Value);
          foreach (FunctionDefinition td in methodList)
            if (td != null)
              td.OwnerType = this;
        }
        return base.Methods;
      }
    }

    public void AttachFieldDefinitions(params FieldDefinition[] fieldDefs) {
      if (fieldDefs != null) {
        // A null array keeps any earlier field list; otherwise the list is replaced, not merged.
        fieldList = FieldDefinitionCollection.CreateFrom(fieldDefs);
        foreach (FieldDefinition d in fieldDefs)
          if (d != null)
            d.OwnerType = this;
      }
    }

    public void SetLazyFunctions(Lazy<IEnumerable<FunctionDefinition>> source) {
      lazyFunctions = source;
    }

    internal static bool HasNoSharedInstance() {
      return sharedInstance == null;
    }

    internal static ClassDefinition GetSharedInstance() {
      return sharedInstance;
    }
  }
}
