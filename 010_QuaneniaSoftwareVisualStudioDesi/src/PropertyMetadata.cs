using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using Microsoft.VisualStudio.DesignTools.Extensibility.PropertyEditing;

namespace QuaneniaSoftware.VisualStudio.DesignTools.Extensibility {
	/// <summary>Represents the metadata for a type property to be represented in the <see cref="Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.AttributeTable" />.</summary>
	public class PropertyMetadata : MetadataBase {

		/// <summary>Initializes a new instance of a <see cref="PropertyMetadata" /> class.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <exception cref="ArgumentNullException"><paramref name="propertyName" /> is null.</exception>
		public PropertyMetadata(string propertyName) {
			// The name is fixed here. It is the key that TypeMetadata.Merge uses to match
			// properties, and it must be equal for Merge below.
			this.name = propertyName ?? throw new ArgumentNullException(nameof(propertyName));
		}

		/// <summary>Adds the metadata for the type directly in to the specified builder.</summary>
		/// <param name="builder">The <see cref="AttributeTableBuilder" /> instance to add custom attributes to.</param>
		/// <param name="typeName">The name of the type to which the property is assigned.</param>
		/// <exception cref="ArgumentNullException"><paramref name="builder" /> is null.</exception>
		internal void AddCustomAttributes(AttributeTableBuilder builder, string typeName) {
			if (builder == null)
				throw new ArgumentNullException(nameof(builder));

			// This is an iterator, so it is never null. It always yields a category, so every
			// property is registered even when nothing else is set.
			var customAttributes = GetCustomAttributes();
			if (customAttributes is not null)
				builder.AddCustomAttributes(typeName, this.Name, customAttributes.ToArray());
		}

		/// <summary>Returns an enumerable collection of CLR attributes for the metadata.</summary>
		/// <returns>A collection of CLR <see cref="Attribute" /> instances that can be applied to set the designer.</returns>
		private IEnumerable<Attribute> GetCustomAttributes() {
			// Null falls back to PropertyCategories.Default, which is Common.
			yield return new CategoryAttribute(this.Category ?? PropertyCategories.Default);

			if (!string.IsNullOrEmpty(this.Description))
				yield return new DescriptionAttribute(this.Description);

			// Only an explicit false hides the property. Null and true emit nothing. A hidden
			// property is also marked Hidden for serialization.
			if (this.IsBrowsable == false) {
				yield return new BrowsableAttribute(false);
				yield return new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden);
			}

			// Registered against PropertyValueEditor as the base editor type, which makes the type
			// an editor for the property value.
			if (this.PropertyValueEditorType is not null)
				yield return new EditorAttribute(this.PropertyValueEditorType, typeof(PropertyValueEditor));

		}

		/// <summary>Merges the specified <see cref="PropertyMetadata" /> instance into this instance.</summary>
		/// <param name="otherPropertyMetadata">The <see cref="PropertyMetadata" /> instance to merge into this instance.</param>
		/// <exception cref="ArgumentException">Can only merge property metadata with the same property name - <paramref name="otherPropertyMetadata" />.</exception>
		internal void Merge(PropertyMetadata otherPropertyMetadata) {
			// A null argument is ignored. Values from the other instance win, but an empty
			// description or a null flag or editor never clears a value already set here.
			if (otherPropertyMetadata is not null) {

				// Validate that the property names match
				if (otherPropertyMetadata.Name != Name)
					throw new ArgumentException("Can only merge property metadata with the same property name.", nameof(otherPropertyMetadata));

				// Update the category, if not empty
				if (!string.IsNullOrEmpty(otherPropertyMetadata.Category))
					this.Category = otherPropertyMetadata.Category;

				// Update the description, if not empty
				if (!string.IsNullOrEmpty(otherPropertyMetadata.Description))
					this.Description = otherPropertyMetadata.Description;

				// Update the IsBrowsable, if not null
				if (otherPropertyMetadata.IsBrowsable != null)
					this.IsBrowsable = otherPropertyMetadata.IsBrowsable;

				// Update the type editor type, if not null
				if (otherPropertyMetadata.PropertyValueEditorType is not null)
					this.PropertyValueEditorType = otherPropertyMetadata.PropertyValueEditorType;

			}
		}

		/// <summary>
		/// Set only by the constructor.
		/// </summary>
		private readonly string name;

		/// <summary>Gets or sets the category for the property.</summary>
		/// <value>The category for the property.</value>
		public string? Category { get; set; }

		/// <summary>Gets or sets a value indicating whether the property is browsable in the IDE.</summary>
		/// <value>A value indicating whether the property is browsable in the IDE.</value>
		public bool? IsBrowsable { get; set; }

		/// <summary>Gets the name for the type property to which this metadata is applied.</summary>
		/// <value>The name for the type property to which this metadata is applied.</value>
		public override string Name => this.name;

		/// <summary>Gets or sets the editor type for the property.</summary>
		/// <value>The editor type for the property.</value>
		public Type? PropertyValueEditorType { get; set; }

	}

}
