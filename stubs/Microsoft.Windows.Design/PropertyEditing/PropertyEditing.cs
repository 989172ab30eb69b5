// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.PropertyEditing), which no registry serves: only the members its callers use.
using System;
using System.Windows;

namespace Microsoft.Windows.Design.PropertyEditing {

	/// <summary>Names the types the property grid offers to create for a property.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public sealed class NewItemTypesAttribute : Attribute {
		private readonly Type[] types;
		private Type factoryType = typeof(NewItemFactory);

		public NewItemTypesAttribute(params Type[] types) {
			if (types == null) throw new ArgumentNullException("types");
			this.types = types;
		}

		public Type FactoryType {
			get { return factoryType; }
			set {
				if (value == null || !typeof(NewItemFactory).IsAssignableFrom(value))
					throw new ArgumentException("The factory type must derive from NewItemFactory.", "value");
				factoryType = value;
			}
		}

		public Type[] Types {
			get { return (Type[])types.Clone(); }
		}

		public override object TypeId {
			get { return this; }
		}
	}

	/// <summary>Creates the instances NewItemTypesAttribute offers.</summary>
	public class NewItemFactory {
		public virtual object CreateInstance(Type type) {
			if (type == null) throw new ArgumentNullException("type");
			return Activator.CreateInstance(type);
		}
	}

	/// <summary>Marks a property as the one to edit in place of the content.</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class AlternateContentPropertyAttribute : Attribute {
	}

	/// <summary>An inline editor for a property in the property grid.</summary>
	public class PropertyValueEditor {
		public DataTemplate InlineEditorTemplate { get; set; }
	}

	/// <summary>A property editor that can also have an extended (pop-out) editor.</summary>
	public class ExtendedPropertyValueEditor : PropertyValueEditor {
	}

	/// <summary>The value a property editor edits.</summary>
	public abstract class PropertyValue {
		public abstract object Value { get; set; }
	}
}
