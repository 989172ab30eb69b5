// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid {
	using System;
	using System.ComponentModel;

	/// <summary>
	/// Represents a data accessor over a <see cref="System.ComponentModel.PropertyDescriptor"/> of a target object.
	/// </summary>
	public class PropertyDescriptorDataAccessor : IPropertyDataAccessor, ITypeDescriptorContext, INotifyPropertyChanged {

		private readonly object target;
		private readonly PropertyDescriptor propertyDescriptor;

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyDescriptorDataAccessor"/> class.
		/// </summary>
		public PropertyDescriptorDataAccessor(object target, PropertyDescriptor propertyDescriptor) {
			if (propertyDescriptor == null)
				throw new ArgumentNullException("propertyDescriptor");
			this.target = target;
			this.propertyDescriptor = propertyDescriptor;
		}

		/// <summary>Occurs when a property value changes.</summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Gets the type converter of the property.</summary>
		public TypeConverter Converter {
			get { return this.propertyDescriptor.Converter; }
		}

		/// <summary>Gets the property descriptor.</summary>
		public PropertyDescriptor PropertyDescriptor {
			get { return this.propertyDescriptor; }
		}

		/// <summary>Gets or sets the property value on the target.</summary>
		public object Value {
			get { return this.propertyDescriptor.GetValue(this.target); }
			set {
				this.propertyDescriptor.SetValue(this.target, value);
				this.Refresh(PropertyRefreshReason.Value);
			}
		}

		/// <summary>Tells listeners that the value changed.</summary>
		public void Refresh(PropertyRefreshReason reason) {
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs("Value"));
		}

		IContainer ITypeDescriptorContext.Container {
			get { return null; }
		}

		object ITypeDescriptorContext.Instance {
			get { return this.target; }
		}

		void ITypeDescriptorContext.OnComponentChanged() {
		}

		bool ITypeDescriptorContext.OnComponentChanging() {
			return !this.propertyDescriptor.IsReadOnly;
		}

		object IServiceProvider.GetService(Type serviceType) {
			return null;
		}
	}
}
