/*
 * Declares a module-level attribute that carries an integer version, allowed at most once per
 * module and not inherited.
 */
using System;

namespace System.Runtime.CompilerServices {
  [AttributeUsage(
    AttributeTargets.Module,
    AllowMultiple = false,
    Inherited = false)]
  internal sealed class RefSafetyRulesAttribute
    : Attribute {
    public readonly int Version;

    public RefSafetyRulesAttribute(
      int version) => this.Version = version;
  }
}
