// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using QuaneniaSoftware.Windows.Controls.PropertyGrid.Editors;

	/// <summary>
	/// Selects the template that shows the value of a property in a <see cref="PropertyGrid"/>.
	/// </summary>
	public class ValueTemplateSelector : DataTemplateSelector {

		private readonly PropertyGrid propertyGrid;
		private DataTemplate defaultTemplate;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValueTemplateSelector"/> class.
		/// </summary>
		public ValueTemplateSelector(PropertyGrid propertyGrid) {
			this.propertyGrid = propertyGrid;
		}

		/// <summary>Gets the template an accessor asks for; the stand-in accessors ask for none.</summary>
		protected DataTemplate GetTemplate(IPropertyDataAccessor propertyDataAccessor, object item, DependencyObject container) {
			return null;
		}

		/// <summary>Gets the template of a property editor: its template, its template key or its selector.</summary>
		protected DataTemplate GetTemplate(PropertyEditor propertyEditor, object item, DependencyObject container) {
			if (propertyEditor == null)
				return null;
			DataTemplate template = propertyEditor.ValueTemplate;
			if ((template == null) && (propertyEditor.ValueTemplateKey != null)) {
				FrameworkElement element = (container as FrameworkElement) ?? this.propertyGrid;
				if (element != null)
					template = element.TryFindResource(propertyEditor.ValueTemplateKey) as DataTemplate;
			}
			if ((template == null) && (propertyEditor.ValueTemplateSelector != null))
				template = propertyEditor.ValueTemplateSelector.SelectTemplate(item, container);
			return template;
		}

		/// <summary>Gets the template used when no other applies: a text box over the value.</summary>
		protected DataTemplate GetDefaultTemplate() {
			if (this.defaultTemplate == null) {
				FrameworkElementFactory factory = new FrameworkElementFactory(typeof(TextBox));
				factory.SetBinding(TextBox.TextProperty, new Binding("Value"));
				this.defaultTemplate = new DataTemplate() { VisualTree = factory };
			}
			return this.defaultTemplate;
		}

		/// <summary>Returns the template for a property's accessor and editor.</summary>
		public virtual DataTemplate SelectTemplate(IPropertyDataAccessor propertyDataAccessor, PropertyEditor propertyEditor, object item, DependencyObject container) {
			return this.GetTemplate(propertyDataAccessor, item, container)
				?? this.GetTemplate(propertyEditor, item, container)
				?? this.GetDefaultTemplate();
		}

		/// <inheritdoc/>
		public override DataTemplate SelectTemplate(object item, DependencyObject container) {
			return this.SelectTemplate(item as IPropertyDataAccessor, null, item, container);
		}
	}
}
