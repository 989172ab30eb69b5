// Stand-in for the grids library, which this repository lacks: only the members its callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace QuaneniaSoftware.Windows.Controls.Grids.PropertyData {

	/// <summary>Represents an item (category or property) shown in a property grid.</summary>
	public interface IDataModel {
		/// <summary>Gets the name.</summary>
		string Name { get; }
		/// <summary>Gets the text displayed for the item.</summary>
		string DisplayName { get; }
	}

	/// <summary>Represents a category that groups property models.</summary>
	public interface ICategoryModel : IDataModel {
		/// <summary>Gets the property models in the category.</summary>
		IList<IDataModel> Children { get; }
	}

	/// <summary>Represents a property of a data object.</summary>
	public interface IPropertyModel : IDataModel {
		/// <summary>Gets the category name.</summary>
		string Category { get; }
		/// <summary>Gets the object whose property this is.</summary>
		object Target { get; }
		/// <summary>Gets or sets the property value.</summary>
		object Value { get; set; }
		/// <summary>Gets the type of the value.</summary>
		Type ValueType { get; }
		/// <summary>Gets whether the value is read-only.</summary>
		bool IsReadOnly { get; }
	}

	/// <summary>Describes what a data factory is asked to build.</summary>
	public interface IDataFactoryRequest {
		/// <summary>Gets the data object whose properties are requested.</summary>
		object DataObject { get; }
		/// <summary>Gets whether properties are grouped into categories.</summary>
		bool AreCategoriesVisible { get; }
	}

	/// <summary>Builds the data models a property grid shows.</summary>
	public interface IDataFactory {
		/// <summary>Returns the data models for the request.</summary>
		IList<IDataModel> GetDataModels(IDataFactoryRequest request);
	}

	/// <summary>A plain request.</summary>
	public class DataFactoryRequest : IDataFactoryRequest {
		/// <summary>Initializes a new instance.</summary>
		public DataFactoryRequest(object dataObject, bool areCategoriesVisible) {
			this.DataObject = dataObject;
			this.AreCategoriesVisible = areCategoriesVisible;
		}
		/// <inheritdoc/>
		public object DataObject { get; private set; }
		/// <inheritdoc/>
		public bool AreCategoriesVisible { get; private set; }
	}

	/// <summary>A category of property models.</summary>
	public class CategoryModel : ICategoryModel {
		/// <summary>Initializes a new instance.</summary>
		public CategoryModel(string name, IList<IDataModel> children) {
			this.Name = name;
			this.Children = children;
		}
		/// <inheritdoc/>
		public string Name { get; private set; }
		/// <inheritdoc/>
		public string DisplayName { get { return this.Name; } }
		/// <inheritdoc/>
		public IList<IDataModel> Children { get; private set; }
	}

	/// <summary>A property model over a <see cref="PropertyDescriptor"/>.</summary>
	public class PropertyModel : IPropertyModel {
		private readonly PropertyDescriptor descriptor;

		/// <summary>Initializes a new instance.</summary>
		public PropertyModel(object target, PropertyDescriptor descriptor) {
			this.Target = target;
			this.descriptor = descriptor;
		}

		/// <summary>Occurs after <see cref="Value"/> is set.</summary>
		public event EventHandler ValueChanged;

		/// <inheritdoc/>
		public string Name { get { return descriptor.Name; } }
		/// <inheritdoc/>
		public string DisplayName { get { return descriptor.DisplayName; } }
		/// <inheritdoc/>
		public string Category { get { return descriptor.Category; } }
		/// <summary>Gets the description.</summary>
		public string Description { get { return descriptor.Description; } }
		/// <inheritdoc/>
		public object Target { get; private set; }
		/// <inheritdoc/>
		public Type ValueType { get { return descriptor.PropertyType; } }
		/// <inheritdoc/>
		public bool IsReadOnly { get { return descriptor.IsReadOnly; } }
		/// <inheritdoc/>
		public object Value {
			get { return descriptor.GetValue(this.Target); }
			set {
				// Text (from the grid's text box) for a property of another type goes through the property's converter.
				if ((value is string text) && !this.ValueType.IsInstanceOfType(text))
					value = descriptor.Converter.ConvertFromInvariantString(text);
				descriptor.SetValue(this.Target, value);
				if (this.ValueChanged != null)
					this.ValueChanged(this, EventArgs.Empty);
			}
		}
	}

}

// The property grid's callers find its event data beside it, in the grids namespace.
namespace QuaneniaSoftware.Windows.Controls.Grids {
	using QuaneniaSoftware.Windows.Controls.Grids.PropertyData;

	/// <summary>Event data for a property model whose value changed.</summary>
	public class PropertyModelValueChangeEventArgs : EventArgs {
		/// <summary>Initializes a new instance.</summary>
		public PropertyModelValueChangeEventArgs(IPropertyModel propertyModel) {
			this.PropertyModel = propertyModel;
		}
		/// <summary>Gets the property model.</summary>
		public IPropertyModel PropertyModel { get; private set; }
	}
}
