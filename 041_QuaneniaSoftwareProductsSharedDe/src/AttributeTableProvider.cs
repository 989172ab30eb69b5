using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Shared.Design {

  /// <summary>
  /// Provides a Visual Studio WPF Designer AttributeTable.
  /// </summary>
  public partial class AttributeTableProvider : AttributeTableProviderBase {

    /// <summary>
    /// Returns an <see cref="IEnumerable{TypeMetadata}"/> collection containing the custom type metadata to apply.
    /// </summary>
    /// <returns>An <see cref="IEnumerable{TypeMetadata}"/>.</returns>
    protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata() {
      // The yield break makes this an iterator that returns an empty sequence rather than null, so
      // no custom metadata is added.
      yield break;
    }

  }

}
