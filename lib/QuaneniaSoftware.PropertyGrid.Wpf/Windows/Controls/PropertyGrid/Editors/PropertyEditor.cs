// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid.Editors {
	using System;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Describes how a <see cref="PropertyGrid"/> shows the value of properties with a given name or type.
	/// </summary>
	public class PropertyEditor {

		private DataTemplate valueTemplate;
		private object valueTemplateKey;
		private DataTemplateSelector valueTemplateSelector;

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyEditor"/> class.
		/// </summary>
		public PropertyEditor() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyEditor"/> class.
		/// </summary>
		public PropertyEditor(string propertyName, Type propertyType, ResourceKey valueTemplateKey, ResourceKey nameTemplateKey) {
			this.PropertyName = propertyName;
			this.PropertyType = propertyType;
			this.valueTemplateKey = valueTemplateKey;
			this.NameTemplateKey = nameTemplateKey;
		}

		/// <summary>Gets or sets the name of the property the editor is for.</summary>
		public string PropertyName { get; set; }

		/// <summary>Gets or sets the type of value the editor is for.</summary>
		public Type PropertyType { get; set; }

		/// <summary>Gets or sets the resource key of the template that shows the property's name.</summary>
		public object NameTemplateKey { get; set; }

		/// <summary>Gets or sets the template that shows the property's value.</summary>
		public virtual DataTemplate ValueTemplate {
			get { return this.valueTemplate; }
			set { this.valueTemplate = value; }
		}

		/// <summary>Gets or sets the resource key of the template that shows the property's value.</summary>
		public virtual object ValueTemplateKey {
			get { return this.valueTemplateKey; }
			set { this.valueTemplateKey = value; }
		}

		/// <summary>Gets or sets the selector of the template that shows the property's value.</summary>
		public virtual DataTemplateSelector ValueTemplateSelector {
			get { return this.valueTemplateSelector; }
			set { this.valueTemplateSelector = value; }
		}
	}
}
