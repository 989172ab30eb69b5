using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom;

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Provides resolution for code type references.
	/// </summary>
	internal class TypeReferenceBuilder
	{
		/// <summary>
		/// Holds each namespace once and is kept sorted with the default string comparer after
		/// every insert.
		/// </summary>
		private List<string> declaredNamespaces;
		private bool shouldUseFullyQualifiedTypes;		

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeReferenceBuilder"/> class.
		/// </summary>
		/// <param name="shouldUseFullyQualifiedTypes">Indicates whether to use fully-qualified type names.</param>
		public TypeReferenceBuilder(bool shouldUseFullyQualifiedTypes) {
			declaredNamespaces = new List<string>();
			this.shouldUseFullyQualifiedTypes = shouldUseFullyQualifiedTypes;
		}
		
		/// <summary>
		/// Resolves a <see cref="Type"/> into a <see cref="CodeTypeReference"/>.
		/// </summary>
		/// <param name="type">The <see cref="Type"/> to resolve.</param>
		/// <returns>A <see cref="CodeTypeReference"/> instance representing the type.</returns>
		public CodeTypeReference GetTypeReference(Type type) {
			// Fully-qualified mode records no namespaces, so GetNamespaces stays empty for types
			// resolved this way.
			if (shouldUseFullyQualifiedTypes)
				return new CodeTypeReference(type);

			// Handle a "normal" namespaced type
			if (!string.IsNullOrEmpty(type.Namespace)) {
				if (!declaredNamespaces.Contains(type.Namespace)) {
					declaredNamespaces.Add(type.Namespace);
					declaredNamespaces.Sort();
				}
			}
			// For a generic type this is the arity-suffixed name, and its arguments are resolved
			// recursively below. For example, List<string> records System.Collections.Generic and
			// System, and produces List`1 with a String argument.
			CodeTypeReference result = new CodeTypeReference(type.Name);

			// Resolve generic type arguments
			if (type.IsGenericType) {
				var genericArguments = type.GetGenericArguments();
				foreach (var genericArg in genericArguments)
					result.TypeArguments.Add(this.GetTypeReference(genericArg));
			}

			return result;
		}
		
		/// <summary>
		/// Resolves a type specifier into a <see cref="CodeTypeReference"/>.
		/// </summary>
		/// <param name="typeSpecifier">A <see cref="string"/> containing the type specifier to resolve.</param>
		/// <param name="genericArguments">A variable number of <see cref="string"/> instances that represent recursive generic type arguments to resolve, if the type is a generic type.</param>
		/// <returns>A <see cref="CodeTypeReference"/> instance representing the type.</returns>
		public CodeTypeReference GetTypeReferenceByName(string typeSpecifier, params string[] genericArguments) {
			// An empty specifier is rejected with ArgumentNullException as well as a null one.
			if (string.IsNullOrEmpty(typeSpecifier))
				throw new ArgumentNullException("typeSpecifier");

			// The split happens at the last dot. For example, "System.Collections.Generic.List"
			// records "System.Collections.Generic" and keeps "List". A leading dot leaves an empty
			// namespace, which is not recorded.
			int index = typeSpecifier.LastIndexOf('.');
			if (index != -1) {
				string @namespace = typeSpecifier.Substring(0, index);
				typeSpecifier = typeSpecifier.Substring(index + 1);
				if (!string.IsNullOrEmpty(@namespace)) {
					if (!declaredNamespaces.Contains(@namespace)) {
						declaredNamespaces.Add(@namespace);
						declaredNamespaces.Sort();
					}
				}
			}
			CodeTypeReference result = new CodeTypeReference(typeSpecifier);
			if (genericArguments != null && genericArguments.Length > 0) {
				foreach (string genericArg in genericArguments) {
					// Empty arguments are skipped. Each argument is resolved with no arguments of
					// its own, so a name string cannot express a nested generic argument.
					if (!string.IsNullOrEmpty(genericArg))
						result.TypeArguments.Add(this.GetTypeReferenceByName(genericArg));
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns a collection of declared namespaces.
		/// </summary>
		public IEnumerable<string> GetNamespaces() {
			// This returns the live list, not a copy, so later resolutions change what a caller
			// already holds.
			return declaredNamespaces;
		}
	}
}
