/*
 * Declares an internal, sealed marker attribute with no members or parameters.
 */
using System;

namespace Microsoft.CodeAnalysis {
  internal sealed class EmbeddedAttribute : Attribute {
    public EmbeddedAttribute() {
    }
  }
}
