using System;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;

namespace QuaneniaSoftware.Internal {
	/// <summary>
	/// Represents the base of a result that was determined by type resolution.
	/// </summary>
	internal abstract class ResultBase : IResolverResult {
		/// <summary>
		/// Gets the kind of this <see cref="IResolverResult"/>.
		/// </summary>
		public abstract ResolverResultKind Kind { get; }

		/// <summary>
		/// Gets the name of the result.
		/// </summary>
		public abstract string Name { get; }

		/// <summary>
		/// Gets the type associated with the result.
		/// </summary>
		public abstract ITypeDefinition Type { get; }
		
		/// <summary>
		/// Gets whether or not the <see cref="Type"/> is the type itself (<c>false</c>) or an instance of that type (<c>true</c>).
		/// </summary>
		public abstract bool TypeIsInstance { get; }
		
		/// <summary>
		/// Creates a clone of this result using a new name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>The clone.</returns>
		public abstract IResolverResult Clone(string name);
	}
}
