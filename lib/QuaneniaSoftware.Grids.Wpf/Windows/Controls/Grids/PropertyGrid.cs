// Stand-in for the grids library, which this repository lacks: only the members its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Grids.PropertyData;
using QuaneniaSoftware.Windows.Controls.Grids.PropertyEditors;

namespace QuaneniaSoftware.Windows.Controls.Grids {

	/// <summary>
	/// Lists the properties of its data object, as its data factory (by default the type descriptor) reports them: each
	/// category row is followed by its property rows, which show the display name and the value (edited through the
	/// value template selector, else the property editors, else a text box); Copy and Paste go through the item adapter.
	/// </summary>
	public class PropertyGrid : TreeListView {
		private readonly ObservableCollection<PropertyEditor> propertyEditors = new ObservableCollection<PropertyEditor>();
		private readonly DataTemplate categoryTemplate;
		private readonly DataTemplate propertyTemplate;
		private readonly DataTemplate defaultValueTemplate = new DataTemplate() { VisualTree = PropertyEditor.CreateValueTextBox() };
		private readonly PropertyGridValueTemplateSelector editorTemplateSelector = new PropertyGridValueTemplateSelector();

		/// <summary>Identifies the <see cref="DataObject"/> dependency property.</summary>
		public static readonly DependencyProperty DataObjectProperty = DependencyProperty.Register(nameof(DataObject), typeof(object), typeof(PropertyGrid),
			new FrameworkPropertyMetadata(null, OnDataChanged));
		/// <summary>Identifies the <see cref="DataObjects"/> dependency property.</summary>
		public static readonly DependencyProperty DataObjectsProperty = DependencyProperty.Register(nameof(DataObjects), typeof(IEnumerable), typeof(PropertyGrid),
			new FrameworkPropertyMetadata(null, OnDataObjectsChanged));
		/// <summary>Identifies the <see cref="DataFactory"/> dependency property.</summary>
		public static readonly DependencyProperty DataFactoryProperty = DependencyProperty.Register(nameof(DataFactory), typeof(IDataFactory), typeof(PropertyGrid),
			new FrameworkPropertyMetadata(null, OnDataChanged));
		/// <summary>Identifies the <see cref="AreCategoriesVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreCategoriesVisibleProperty = DependencyProperty.Register(nameof(AreCategoriesVisible), typeof(bool), typeof(PropertyGrid),
			new FrameworkPropertyMetadata(true, OnDataChanged));
		/// <summary>Identifies the <see cref="ItemAdapter"/> dependency property.</summary>
		public static new readonly DependencyProperty ItemAdapterProperty = DependencyProperty.Register(nameof(ItemAdapter), typeof(PropertyGridItemAdapter), typeof(PropertyGrid));
		/// <summary>Identifies the <see cref="ValueTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty ValueTemplateSelectorProperty = DependencyProperty.Register(nameof(ValueTemplateSelector), typeof(DataTemplateSelector), typeof(PropertyGrid));

		/// <summary>Occurs after a property value is changed through the grid.</summary>
		public event EventHandler<PropertyModelValueChangeEventArgs> PropertyValueChanged;

		/// <summary>Initializes a new instance with a name column and a value column.</summary>
		public PropertyGrid() {
			this.Columns.Add(new TreeListViewColumn() { Header = "Name" });
			this.Columns.Add(new TreeListViewColumn() { Header = "Value" });

			// The plainest rows: a category's name; a property's display name beside its value template.
			var categoryName = new FrameworkElementFactory(typeof(TextBlock));
			categoryName.SetBinding(TextBlock.TextProperty, new Binding("DisplayName"));
			categoryName.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
			categoryTemplate = new DataTemplate() { VisualTree = categoryName };
			var propertyName = new FrameworkElementFactory(typeof(TextBlock));
			propertyName.SetBinding(TextBlock.TextProperty, new Binding("DisplayName"));
			var value = new FrameworkElementFactory(typeof(ContentPresenter));
			value.SetBinding(ContentPresenter.ContentProperty, new Binding());
			value.SetValue(ContentPresenter.ContentTemplateSelectorProperty, new TemplateSelector(this.SelectValueTemplate));
			var row = new FrameworkElementFactory(typeof(UniformGrid));
			row.SetValue(UniformGrid.ColumnsProperty, 2);
			row.AppendChild(propertyName);
			row.AppendChild(value);
			propertyTemplate = new DataTemplate() { VisualTree = row };
			this.ItemTemplateSelector = new TemplateSelector(this.SelectItemTemplate);
			this.HorizontalContentAlignment = HorizontalAlignment.Stretch;
			ScrollViewer.SetHorizontalScrollBarVisibility(this, ScrollBarVisibility.Disabled);

			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, this.OnCopyExecuted));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, this.OnPasteExecuted));
		}

		/// <summary>Gets or sets the object whose properties are shown.</summary>
		public object DataObject {
			get { return this.GetValue(DataObjectProperty); }
			set { this.SetValue(DataObjectProperty, value); }
		}

		/// <summary>
		/// Gets or sets the data objects whose properties are shown, followed as the collection changes. Without a
		/// <see cref="DataObject"/>, a single data object is shown; this stand-in does not merge the properties of several.
		/// </summary>
		public IEnumerable DataObjects {
			get { return (IEnumerable)this.GetValue(DataObjectsProperty); }
			set { this.SetValue(DataObjectsProperty, value); }
		}

		/// <summary>Gets or sets the factory that builds the data models; the type descriptor when null.</summary>
		public IDataFactory DataFactory {
			get { return (IDataFactory)this.GetValue(DataFactoryProperty); }
			set { this.SetValue(DataFactoryProperty, value); }
		}

		/// <summary>Gets or sets whether properties are grouped into categories.</summary>
		public bool AreCategoriesVisible {
			get { return (bool)this.GetValue(AreCategoriesVisibleProperty); }
			set { this.SetValue(AreCategoriesVisibleProperty, value); }
		}

		/// <summary>Gets or sets the adapter used for clipboard operations on property values.</summary>
		public new PropertyGridItemAdapter ItemAdapter {
			get { return (PropertyGridItemAdapter)this.GetValue(ItemAdapterProperty); }
			set { this.SetValue(ItemAdapterProperty, value); }
		}

		/// <summary>Gets or sets the selector of value templates.</summary>
		public DataTemplateSelector ValueTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(ValueTemplateSelectorProperty); }
			set { this.SetValue(ValueTemplateSelectorProperty, value); }
		}

		/// <summary>Gets the property editors.</summary>
		public ObservableCollection<PropertyEditor> PropertyEditors {
			get { return propertyEditors; }
		}

		/// <summary>Rebuilds the listed data models.</summary>
		public void RequestRefresh() {
			this.RefreshItems();
		}

		/// <inheritdoc/>
		protected override void RefreshItems() {
			IDataFactory factory = this.DataFactory ?? new TypeDescriptorFactory();
			object dataObject = this.DataObject;
			if ((dataObject == null) && (this.DataObjects != null)) {
				var dataObjects = this.DataObjects.Cast<object>().Take(2).ToList();
				if (dataObjects.Count == 1)
					dataObject = dataObjects[0];
			}
			IList<IDataModel> models = factory.GetDataModels(new DataFactoryRequest(dataObject, this.AreCategoriesVisible));
			if (models != null) {
				foreach (var model in models.OfType<PropertyModel>().Concat(models.OfType<ICategoryModel>().SelectMany(c => c.Children).OfType<PropertyModel>()))
					model.ValueChanged += this.OnPropertyModelValueChanged;
			}
			this.ItemsSource = models?.SelectMany(m => (m is ICategoryModel category ? new[] { m }.Concat(category.Children) : new[] { m })).ToList();
		}

		private DataTemplate SelectItemTemplate(object item, DependencyObject container) {
			return (item is ICategoryModel ? categoryTemplate : (item is IPropertyModel ? propertyTemplate : null));
		}

		private DataTemplate SelectValueTemplate(object item, DependencyObject container) {
			return this.ValueTemplateSelector?.SelectTemplate(item, container) ?? editorTemplateSelector.SelectTemplate(item, container) ?? defaultValueTemplate;
		}

		private void OnCopyExecuted(object sender, ExecutedRoutedEventArgs e) {
			var propertyModel = this.SelectedItem as IPropertyModel;
			var dataObject = new System.Windows.DataObject();
			if ((propertyModel != null) && (this.ItemAdapter ?? new PropertyGridItemAdapter()).InitializeDataObjectWithPropertyValue(this, dataObject, propertyModel))
				Clipboard.SetDataObject(dataObject, true);
		}

		private void OnPasteExecuted(object sender, ExecutedRoutedEventArgs e) {
			var propertyModel = this.SelectedItem as IPropertyModel;
			if (propertyModel != null)
				(this.ItemAdapter ?? new PropertyGridItemAdapter()).SetPropertyValueFromDataObject(this, Clipboard.GetDataObject(), propertyModel);
		}

		private void OnPropertyModelValueChanged(object sender, EventArgs e) {
			if (this.PropertyValueChanged != null)
				this.PropertyValueChanged(this, new PropertyModelValueChangeEventArgs((IPropertyModel)sender));
		}

		private static void OnDataChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			((PropertyGrid)d).RefreshItems();
		}

		private static void OnDataObjectsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var grid = (PropertyGrid)d;
			if (e.OldValue is INotifyCollectionChanged oldObjects)
				oldObjects.CollectionChanged -= grid.OnDataObjectsCollectionChanged;
			if (e.NewValue is INotifyCollectionChanged newObjects)
				newObjects.CollectionChanged += grid.OnDataObjectsCollectionChanged;
			grid.RefreshItems();
		}

		private void OnDataObjectsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.RefreshItems();
		}
	}

	/// <summary>Selects a template through a method of its owner.</summary>
	internal class TemplateSelector : DataTemplateSelector {
		private readonly Func<object, DependencyObject, DataTemplate> select;

		/// <summary>Initializes a new instance over the method that selects.</summary>
		public TemplateSelector(Func<object, DependencyObject, DataTemplate> select) {
			this.select = select;
		}

		/// <inheritdoc/>
		public override DataTemplate SelectTemplate(object item, DependencyObject container) {
			return select(item, container);
		}
	}

	/// <summary>An item container of a <see cref="PropertyGrid"/>.</summary>
	public class PropertyGridItem : TreeListViewItem {}

	/// <summary>Copies property values to and from the clipboard for a <see cref="PropertyGrid"/>.</summary>
	public class PropertyGridItemAdapter {
		/// <summary>Puts the property value as text on the data object.</summary>
		public virtual bool InitializeDataObjectWithPropertyValue(PropertyGrid sourceControl, IDataObject dataObject, IPropertyModel propertyModel) {
			if (dataObject == null || propertyModel == null || propertyModel.Value == null)
				return false;
			dataObject.SetData(DataFormats.UnicodeText, propertyModel.Value.ToString());
			return true;
		}

		/// <summary>Sets the property value from the text on the data object.</summary>
		public virtual bool SetPropertyValueFromDataObject(PropertyGrid sourceControl, IDataObject dataObject, IPropertyModel propertyModel) {
			if (dataObject == null || propertyModel == null || propertyModel.IsReadOnly || !dataObject.GetDataPresent(DataFormats.UnicodeText))
				return false;
			var text = (string)dataObject.GetData(DataFormats.UnicodeText);
			var converter = System.ComponentModel.TypeDescriptor.GetConverter(propertyModel.ValueType);
			if (!converter.CanConvertFrom(typeof(string)))
				return false;
			propertyModel.Value = converter.ConvertFromInvariantString(text);
			return true;
		}
	}

	/// <summary>Selects a property's value template from the property editors of the owning grid.</summary>
	public class PropertyGridValueTemplateSelector : DataTemplateSelector {
		/// <inheritdoc/>
		public override DataTemplate SelectTemplate(object item, DependencyObject container) {
			var propertyModel = item as IPropertyModel;
			DependencyObject element = container;
			while (element != null && !(element is PropertyGrid))
				element = (element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element));
			var grid = element as PropertyGrid;
			if (propertyModel == null || grid == null)
				return null;
			var editor = grid.PropertyEditors.FirstOrDefault(pe => pe.PropertyName == propertyModel.Name)
				?? grid.PropertyEditors.FirstOrDefault(pe => pe.PropertyName == null && pe.PropertyType == propertyModel.ValueType);
			return (editor != null ? editor.ValueTemplate : null);
		}
	}
}
