using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Features;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.VisualStudio.DesignTools.Extensibility {

	/// <summary>Represents the metadata for a type to be represented in the <see cref="Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.AttributeTable" />.</summary>
	public class TypeMetadata : MetadataBase {

		/// <summary>Initializes a new instance of a <see cref="TypeMetadata" /> class.</summary>
		/// <param name="identifier">A <see cref="TypeIdentifier" /> to the type to which the metadata is applied.</param>
		/// <exception cref="ArgumentNullException"><paramref name="identifier" /> is null.</exception>
		public TypeMetadata(TypeIdentifier identifier) {
			// Name is read from the identifier, so the identifier is required for the provider's
			// dictionary key.
			this.Identifier = identifier ?? throw new ArgumentNullException(nameof(identifier));
		}

		/// <summary>Adds the metadata for the type directly in to the specified builder.</summary>
		/// <param name="builder">The <see cref="AttributeTableBuilder" /> instance to add custom attributes to.</param>
		/// <exception cref="ArgumentNullException"><paramref name="builder" /> is null.</exception>
		internal void AddCustomAttributes(AttributeTableBuilder builder) {
			if (builder == null)
				throw new ArgumentNullException(nameof(builder));

			// Add category-level attributes
			var customAttributes = this.GetCustomAttributes();
			// This is an iterator, so it is never null. It may yield nothing, and then the type is
			// still registered, with an empty attribute array.
			if (customAttributes is not null)
				builder.AddCustomAttributes(this.Name, customAttributes.ToArray());

			// Add property-level attributes
			foreach (var property in this.Properties)
				property.AddCustomAttributes(builder, this.Name);
		}

		/// <summary>Returns an enumerable collection of CLR attributes for this type metadata.</summary>
		/// <returns>A collection of CLR <see cref="Attribute" /> instances that can be applied to set the designer.</returns>
		private IEnumerable<Attribute> GetCustomAttributes() {
			if (!string.IsNullOrEmpty(this.Description))
				yield return new DescriptionAttribute(this.Description);

			// One FeatureAttribute is added per list entry, duplicates included.
			foreach (var featureProviderType in this.FeatureProviderTypes)
				yield return new FeatureAttribute(featureProviderType);

			// Null leaves toolbox visibility to the default. Only an explicit value emits the
			// attribute.
			if (this.IsToolboxBrowsable != null)
				yield return new ToolboxBrowsableAttribute(this.IsToolboxBrowsable.Value);
		}

		/// <summary>Merges the specified <see cref="TypeMetadata" /> instance into this instance.</summary>
		/// <param name="otherTypeMetadata">The <see cref="TypeMetadata" /> instance to merge into this instance.</param>
		/// <exception cref="ArgumentException">Can only merge type metadata with the same type identifier - <paramref name="otherTypeMetadata" />.</exception>
		internal void Merge(TypeMetadata otherTypeMetadata) {
			// A null argument is ignored. The identifiers must be equal, not just the names. A
			// non-empty description and a non-null toolbox flag from the other instance win.
			if (otherTypeMetadata is not null) {

				// Validate that the type identifiers match
				if (otherTypeMetadata.Identifier != this.Identifier)
					throw new ArgumentException("Can only merge type metadata with the same type identifier.", nameof(otherTypeMetadata));

				// Update the description, if not empty
				if (!string.IsNullOrEmpty(otherTypeMetadata.Description))
					this.Description = otherTypeMetadata.Description;

				// Merge the feature provider types
				foreach (var type in otherTypeMetadata.FeatureProviderTypes)
					this.FeatureProviderTypes.Add(type);

				// Update the IsToolboxBrowsable, if not null
				if (otherTypeMetadata.IsToolboxBrowsable != null)
					this.IsToolboxBrowsable = otherTypeMetadata.IsToolboxBrowsable;

				// Merge in the properties
				foreach (var otherPropertyMetadata in otherTypeMetadata.Properties) {
					// Properties are matched by exact, case-sensitive name, and only the first
					// match is merged. Feature provider types above are appended without removing
					// duplicates, so a type listed by both sources appears twice.
					var propertyMetadata = this.Properties.FirstOrDefault((p) => p.Name == otherPropertyMetadata.Name);
					// An unmatched property is added by reference. The other instance's
					// PropertyMetadata then belongs to both, and later merges into it change both.
					if (propertyMetadata is not null)
						propertyMetadata.Merge(otherPropertyMetadata);
					else
						this.Properties.Add(otherPropertyMetadata);
				}

			}
		}

		/// <summary>Gets a collection of feature provider types that should be applied to the type.</summary>
		/// <value>A collection of feature provider types that should be applied to the type.</value>
		public IList<Type> FeatureProviderTypes { get; } = [];

		/// <summary>Gets the identifier for the type to which this metadata is applied.</summary>
		/// <value>The identifier for the type to which this metadata is applied.</value>
		public TypeIdentifier Identifier { get; private set; }

		/// <summary>Gets or sets a value indicating whether the type is browsable in the toolbox.</summary>
		/// <value>A value indicating whether the type is browsable in the toolbox.</value>
		public bool? IsToolboxBrowsable { get; set; }

		/// <summary>Gets the name for the type to which this metadata is applied.</summary>
		/// <value>The name for the type to which this metadata is applied.</value>
		public override string Name {
			get {
				// This is the key used by AttributeTableProviderBase and the type name passed to
				// the builder.
				return this.Identifier.Name;
			}
		}

		/// <summary>Gets a collection of property metadata for the type.</summary>
		/// <value>A collection of property metadata for the type.</value>
		public IList<PropertyMetadata> Properties { get; } = [];

	}

}
