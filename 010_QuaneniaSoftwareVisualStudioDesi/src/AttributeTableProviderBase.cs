using System.Collections.Generic;
using Microsoft.VisualStudio.DesignTools.Extensibility.Features;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.VisualStudio.DesignTools.Extensibility {
/// <summary>Provides a base implementation of <see cref="IProvideAttributeTable" /> that lets implementers specify custom attributes declaratively.</summary>
public abstract class AttributeTableProviderBase : IProvideAttributeTable {

	#region Protected Methods

	/// <summary>When implemented in a derived class, returns a collection of <see cref="TypeMetadata" /> instances that will be used to build up the <see cref="AttributeTable" /> that's returned by the <see cref="AttributeTable" /> property.</summary>
	/// <returns>
	///   <para>A collection of <see cref="TypeMetadata" /> instances, or <c>null</c> if there are no custom types.</para>
	/// </returns>
	protected abstract IEnumerable<TypeMetadata> GetCustomTypeMetadata();
	
	/// <summary>When implemented in a derived class, returns a collection of <see cref="TypeMetadata" /> instances that will be used to build up the <see cref="AttributeTable" /> that's returned by the <see cref="AttributeTable" /> property.</summary>
	/// <returns>
	///   <para>A collection of <see cref="TypeMetadata" /> instances, or <c>null</c> if there are no types that require reflection.</para>
	/// </returns>
	protected abstract IEnumerable<TypeMetadata> GetReflectedTypeMetadata();
	
	#endregion // Protected Methods

	#region Private Methods
	
	/// <summary>Returns all <see cref="TypeMetadata" /> instances for the <see cref="AttributeTable" /> property.</summary>
	/// <returns>The <see cref="TypeMetadata" /> instances for the <see cref="AttributeTable" /> property.</returns>
	private IDictionary<string, TypeMetadata> GetAllTypeMetadata() {
		// Keyed by type name. The first instance seen for a name is kept, and later instances with
		// that name are merged into it.
		var typeMetadataDictionary = new Dictionary<string, TypeMetadata>();
		
		// Reflected metadata is merged first so that custom metadata, merged after it, overrides
		// its descriptions, browsability and editors and adds to its feature providers.
		var reflectedTypeMetadata = GetReflectedTypeMetadata();
		if (reflectedTypeMetadata != null)
			foreach (var typeMetadata in reflectedTypeMetadata)
				MergeTypeMetadata(typeMetadataDictionary, typeMetadata);

		var customTypeMetadata = GetCustomTypeMetadata();
		if (customTypeMetadata != null)
			foreach (var typeMetadata in customTypeMetadata)
				MergeTypeMetadata(typeMetadataDictionary, typeMetadata);

		return typeMetadataDictionary;
	}

	/// <summary>Merges the specified <see cref="TypeMetadata" /> instance into the hashtable of identifiers to type metadata.</summary>
	/// <param name="typeMetadataDictionary">The hashtable of identifiers to type metadata.</param>
	/// <param name="typeMetadata">The type metadata.</param>
	private static void MergeTypeMetadata(Dictionary<string, TypeMetadata> typeMetadataDictionary, TypeMetadata typeMetadata) {
		// Null entries in either sequence are skipped.
		if (typeMetadata != null) {
			var typeName = typeMetadata.Name;
			// TypeMetadata.Merge throws ArgumentException when two entries share a Name but their
			// Identifiers are unequal.
			if (typeMetadataDictionary.TryGetValue(typeName, out var othertypeMetadata))
				othertypeMetadata.Merge(typeMetadata);
			else
				typeMetadataDictionary[typeName] = typeMetadata;
		}
	}
	
	#endregion // Private Methods

	#region IProvideAttributeTable Implementation
	
	/// <summary>Gets the <see cref="AttributeTable" /> for the designer.</summary>
	/// <returns>The <see cref="AttributeTable" /> for the designer.</returns>
	public AttributeTable AttributeTable {
		// The table is rebuilt on every read, so both derived methods are called again each time.
		// The instances they return are merged into, so those instances are mutated.
		get {
			// All types and all properties are represented in a single list
			var typeMetadataDictionary = GetAllTypeMetadata();

			// Create the attribute table
			var builder = new AttributeTableBuilder();
			foreach (var typeMetadata in typeMetadataDictionary.Values)
				typeMetadata.AddCustomAttributes(builder);
			// The result holds only the attributes added through the builder above.
			var result = builder.CreateTable();
			return result;
		}
	}
	
	#endregion // IProvideAttributeTable Implementation
}

}
