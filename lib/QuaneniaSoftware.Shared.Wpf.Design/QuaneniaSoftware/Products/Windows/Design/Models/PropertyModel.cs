using System;
using Microsoft.Windows.Design.Metadata;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Names a property of a model's target type, with the design-time attributes it should get.
	/// </summary>
	public class PropertyModel {

		private readonly Attribute[] attributes;

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyModel"/> class.
		/// </summary>
		/// <param name="type">The <see cref="TypeIdentifier"/> of the declaring type.</param>
		/// <param name="name">The property name.</param>
		public PropertyModel(TypeIdentifier type, string name)
			: this(type, name, null) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyModel"/> class.
		/// </summary>
		/// <param name="type">The <see cref="TypeIdentifier"/> of the declaring type.</param>
		/// <param name="name">The property name.</param>
		/// <param name="attributes">The design-time attributes of the property.</param>
		public PropertyModel(TypeIdentifier type, string name, params Attribute[] attributes) {
			if (name == null) throw new ArgumentNullException("name");
			this.PropertyIdentifier = new PropertyIdentifier(type, name);
			this.attributes = attributes ?? new Attribute[0];
		}

		/// <summary>
		/// Gets the design-time attributes of the property.
		/// </summary>
		public Attribute[] Attributes {
			get { return (Attribute[])attributes.Clone(); }
		}

		/// <summary>
		/// Gets whether any design-time attributes are given.
		/// </summary>
		public bool HasAttributes {
			get { return attributes.Length > 0; }
		}

		/// <summary>
		/// Gets the <see cref="PropertyIdentifier"/> of the property.
		/// </summary>
		public PropertyIdentifier PropertyIdentifier { get; private set; }

		/// <summary>
		/// Returns the <see cref="PropertyIdentifier"/> of a <see cref="PropertyModel"/>, so a model property can index <c>ModelItem.Properties</c>.
		/// </summary>
		/// <param name="model">The <see cref="PropertyModel"/>.</param>
		public static implicit operator PropertyIdentifier(PropertyModel model) {
			if (model == null) throw new ArgumentNullException("model");
			return model.PropertyIdentifier;
		}

	}

}
