namespace QuaneniaSoftware.Windows.Controls.PropertyGrid.Interop.WinForms {

	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Windows;
	using System.Windows.Data;

	using QuaneniaSoftware.Windows.Controls.PropertyGrid.Editors;
	using QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Provides the ability to select a value template based on custom logic.
	/// </summary>
	public class WinFormsInteropValueTemplateSelector : ValueTemplateSelector {
		
		/// <summary>
		/// One template instance is shared by every property this selector matches.
		/// </summary>
		private DataTemplate uiTypeEditorTemplate;
		private Predicate<UITypeEditor> uiTypeEditorFilter;
		/// <summary>
		/// Lowest when the one-argument constructor is used.
		/// </summary>
		private UITypeEditorPriority uiTypeEditorPriority;

		/// <summary>
		/// Initializes a new instance of the <see cref="WinFormsInteropValueTemplateSelector"/> class.
		/// </summary>
		public WinFormsInteropValueTemplateSelector(PropertyGrid propertyGrid)
			: this(propertyGrid, UITypeEditorPriority.Lowest) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WinFormsInteropValueTemplateSelector"/> class.
		/// </summary>
		public WinFormsInteropValueTemplateSelector(PropertyGrid propertyGrid, UITypeEditorPriority uiTypeEditorPriority)
			: base(propertyGrid) {
			this.UITypeEditorPriority = uiTypeEditorPriority;

			FrameworkElementFactory factory = new FrameworkElementFactory(typeof(UITypeEditorControl));
			// Binds to the DataContext of the nearest ancestor implementing IPropertyDataAccessor.
			factory.SetBinding(UITypeEditorControl.PropertyDataAccessorProperty, new Binding("DataContext") { RelativeSource = new RelativeSource() { AncestorType = typeof(IPropertyDataAccessor) } });

			this.uiTypeEditorTemplate = new DataTemplate() { VisualTree = factory };
		}

		/// <summary>
		/// Gets or sets a predicate that filters <see cref="UITypeEditor"/> values accepted by the <see cref="WinFormsInteropValueTemplateSelector"/> class.
		/// </summary>
		/// <value>A predicate that filters <see cref="UITypeEditor"/> values.</value>
		public Predicate<UITypeEditor> UITypeEditorFilter {
			get { return this.uiTypeEditorFilter; }
			set { this.uiTypeEditorFilter = value; }
		}

		/// <summary>
		/// Gets the template for the UITypeEditor.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "item")]
		protected DataTemplate GetUITypeEditorTemplate(object item, DependencyObject container) {
			// Walk current plus ancestors from container
			PropertyGridDataAccessorItem gridItem = VisualTreeHelperExtended.GetCurrentOrAncestor(container, typeof(PropertyGridDataAccessorItem)) as PropertyGridDataAccessorItem;
			// The editor is found from the container's PropertyGridDataAccessorItem, not from
			// item.
			if (gridItem != null) {
				// Get the data descriptor from the selected item
				PropertyDescriptorDataAccessor dataAccessor = gridItem.DataContext as PropertyDescriptorDataAccessor;
				if (dataAccessor != null) {
					PropertyDescriptor propertyDescriptor = dataAccessor.PropertyDescriptor;
					if (propertyDescriptor != null) {
						UITypeEditor typeEditor = propertyDescriptor.GetEditor(typeof(UITypeEditor)) as UITypeEditor;
						if (typeEditor != null) {
							// Checked without a context. Editors reporting None never get this
							// template.
							if (typeEditor.GetEditStyle() != UITypeEditorEditStyle.None) {
								Predicate<UITypeEditor> filter = this.UITypeEditorFilter;
								// A null filter accepts every editor with a non-None style.
								if (filter != null) {
									if (filter(typeEditor))
										return this.uiTypeEditorTemplate;
								}
								else
									return this.uiTypeEditorTemplate;
							}
						}
					}
				}
			}

			// Null lets SelectTemplate fall through to the next source.
			return null;
		}

		/// <summary>
		/// When overridden in a derived class, returns a <see cref="T:System.Windows.DataTemplate"/> based on custom logic.
		/// </summary>
		/// <param name="propertyDataAccessor">The selected property data accessor of the <see cref="PropertyGrid"/> control.</param>
		/// <param name="propertyEditor">The selected <see cref="PropertyEditor"/> of the <see cref="PropertyGrid"/> control.</param>
		/// <param name="item">The property data item.</param>
		/// <param name="container">The element to which the template will be applied.</param>
		/// <returns>Returns a <see cref="T:System.Windows.DataTemplate"/> or null. The default value is null.</returns>
		public override DataTemplate SelectTemplate(IPropertyDataAccessor propertyDataAccessor, PropertyEditor propertyEditor, object item, DependencyObject container) {
			// Order of sources: BeforePropertyEditor tries the editor first.
			// BeforePropertyEditorCollections tries it after the accessor template and before the
			// property editor template. Lowest tries it only when both return null, just before
			// the default.
			DataTemplate template = null;

			// UITypeEditorPriority.BeforePropertyEditor
			UITypeEditorPriority uiTypeEditorPriority = this.UITypeEditorPriority;
			if (uiTypeEditorPriority == UITypeEditorPriority.BeforePropertyEditor)
				template = this.GetUITypeEditorTemplate(item, container);
			
			// Try to get from base - use property data accessor
			if (template == null)
				template = base.GetTemplate(propertyDataAccessor, item, container);

			// UITypeEditorPriority.BeforePropertyEditorCollections
			if ((template == null) && (uiTypeEditorPriority == UITypeEditorPriority.BeforePropertyEditorCollections)) {
				template = this.GetUITypeEditorTemplate(item, container);
			}

			// Try to get from base - use property editor
			if ((propertyEditor != null) && (template == null))
				template = base.GetTemplate(propertyEditor, item, container);

			// Any template found so far wins. The Lowest path is never reached.
			if (template != null)
				return template;

			// UITypeEditorPriority.Lowest
			if (uiTypeEditorPriority == UITypeEditorPriority.Lowest) {
				template = this.GetUITypeEditorTemplate(item, container);
			}

			if (template == null) {
				// Default to getting from base - this will use custom or default template
				template = base.GetDefaultTemplate();
			}

			return template;
		}

		/// <summary>
		/// Gets or sets the priority for using the WinForms <see cref="UITypeEditor"/> when showing the <see cref="PropertyGrid"/> value.
		/// </summary>
		/// <value>
		/// The priority for using the WinForms <see cref="UITypeEditor"/> when showing the <see cref="PropertyGrid"/> value.
		/// The default value is <see cref="UITypeEditorPriority.Lowest"/>.
		/// </value>
		public UITypeEditorPriority UITypeEditorPriority {
			get { return this.uiTypeEditorPriority; }
			set { this.uiTypeEditorPriority = value; }
		}
	}
}
