#if NETCOREAPP || NETFRAMEWORK || NETSTANDARD

using System;

namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Used internally to mark types that are embedded from shared files.
    /// </summary>
    internal sealed class EmbeddedAttribute : Attribute
    {
    }
}

#endif
