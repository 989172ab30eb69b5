// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows {
	using System;
	using System.Reflection;

	/// <summary>
	/// Provides helper methods for resources.
	/// </summary>
	public static class ResourceHelper {

		/// <summary>
		/// Returns the pack URI of a resource in an assembly.
		/// </summary>
		/// <param name="assembly">The assembly holding the resource.</param>
		/// <param name="path">The resource path within the assembly.</param>
		public static Uri GetLocationUri(Assembly assembly, string path) {
			if (assembly == null)
				throw new ArgumentNullException("assembly");
			return new Uri("pack://application:,,,/" + assembly.GetName().Name + ";component/" + (path ?? string.Empty).TrimStart('/'), UriKind.Absolute);
		}
	}
}
