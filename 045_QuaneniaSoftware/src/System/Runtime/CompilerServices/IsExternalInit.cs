/*
 * Declares two internal attributes: one that can be applied once per module and records a single
 * integer, and one empty marker attribute.
 */
namespace System.Runtime.CompilerServices {
    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : Attribute {
        /// <summary>
        /// Set only from the constructor argument and left unchanged afterwards.
        /// </summary>
        public readonly int Version;

        public RefSafetyRulesAttribute(int i) {
            this.Version = i;
        }
    }
}

namespace Microsoft.CodeAnalysis {
    internal sealed class EmbeddedAttribute : System.Attribute { }
}
