/*
 * Fills static delegate fields from metadata tokens: a type is resolved from a TypeDef row number,
 * then each of its public fields receives a delegate over a method whose token is derived from the
 * field's token.
 */
namespace QuaneniaSoftware.Internal
{
    using System;
    using System.Reflection;

    internal class DelegateTokenResolver
    {
        internal static Module module = typeof(DelegateTokenResolver).Assembly.ManifestModule;

        internal delegate void ObjectCallback(object o);

        internal static void InitializeDelegates(int typeToken)
        {
            // TypeDef tokens carry table 0x02 in the top byte, so a typeToken of 5 resolves token
            // 0x2000005.
            Type t = module.ResolveType(0x2000000 + typeToken);
            foreach (FieldInfo field in t.GetFields())
            {
                MethodInfo method = (MethodInfo)module.ResolveMethod(field.MetadataToken + 0x6000000);
                // The resolved type itself serves as the delegate type, and the field must be
                // static because no target instance is passed.
                field.SetValue(null, Delegate.CreateDelegate(t, method));
            }
        }

    }
}
