namespace QuaneniaSoftware.Products.Editors.Design {

	using System.Collections.Generic;
	using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

	/// <summary>
	/// Provides type metadata for our controls at design-time.
	/// </summary>
	public partial class AttributeTableProvider : AttributeTableProviderBase {

		/// <summary>
		/// Returns user defined <see cref="T:TypeMetadata"/> instances representing Editors controls to
		/// associate with this provider.
		/// </summary>
		/// <returns>
		/// A <see cref="T:TypeMetadata"/> instances representing Editors controls to
		/// associate with this provider.
		/// </returns>
		protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata() {
			// Ending the iterator at once yields an empty sequence, never null, so this provider
			// adds no custom type metadata.
			yield break;
		}
	}
}
