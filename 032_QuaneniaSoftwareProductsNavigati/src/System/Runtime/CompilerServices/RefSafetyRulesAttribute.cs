#if NETCOREAPP || NETFRAMEWORK || NETSTANDARD

namespace System.Runtime.CompilerServices
{
	[System.AttributeUsage(System.AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	internal sealed class RefSafetyRulesAttribute : System.Attribute
	{
		public readonly int Version;

		public RefSafetyRulesAttribute(int i)
		{
			this.Version = i;
		}
	}
}

#endif
