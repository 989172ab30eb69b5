// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Data;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives;

	/// <summary>
	/// Represents a control that shows the properties of objects and lets them be edited.
	/// </summary>
	public class PropertyGrid : ItemsControl {

		private static readonly Dictionary<Type, Action<UIElement, TextCompositionEventArgs>> textInputFocusDelegates = new Dictionary<Type, Action<UIElement, TextCompositionEventArgs>>();
		private static readonly Dictionary<Type, Action<PropertyGridDataAccessorItem, UIElement, KeyEventArgs>> escapeKeyDownDelegates = new Dictionary<Type, Action<PropertyGridDataAccessorItem, UIElement, KeyEventArgs>>();

		/// <summary>
		/// Identifies the command that shows the dialog of the property being edited.
		/// </summary>
		public static readonly RoutedCommand ShowPropertyDialogCommand = new RoutedCommand("ShowPropertyDialog", typeof(PropertyGrid));

		public static readonly DependencyProperty SelectedObjectProperty = DependencyProperty.Register("SelectedObject", typeof(object), typeof(PropertyGrid),
			new FrameworkPropertyMetadata(null, (d, e) => ((PropertyGrid)d).RefreshItems()));

		private readonly ObservableCollection<PropertyGridPropertyItem> properties = new ObservableCollection<PropertyGridPropertyItem>();
		private readonly ControlTemplate categoryTemplate = CreateItemTemplate(null);
		private readonly Style propertyStyle = new Style(typeof(PropertyGridDataAccessorItem));
		private int updateDepth;

		public PropertyGrid() {
			this.properties.CollectionChanged += (sender, e) => this.RefreshItems();
			this.propertyStyle.Setters.Add(new Setter(TemplateProperty, CreateItemTemplate(new ValueTemplateSelector(this))));
		}

		/// <summary>
		/// Creates the template of an item: its display name (beside its value, shown through the selector, for a property) over its children.
		/// </summary>
		private static ControlTemplate CreateItemTemplate(ValueTemplateSelector valueTemplateSelector) {
			FrameworkElementFactory header = new FrameworkElementFactory(typeof(TextBlock));
			header.SetBinding(TextBlock.TextProperty, new Binding("DisplayName") { RelativeSource = RelativeSource.TemplatedParent });
			if (valueTemplateSelector == null)
				header.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
			else {
				FrameworkElementFactory value = new FrameworkElementFactory(typeof(ContentPresenter));
				value.SetBinding(ContentPresenter.ContentProperty, new Binding());
				value.SetValue(ContentPresenter.ContentTemplateSelectorProperty, valueTemplateSelector);
				FrameworkElementFactory row = new FrameworkElementFactory(typeof(UniformGrid));
				row.SetValue(UniformGrid.RowsProperty, 1);
				row.AppendChild(header);
				row.AppendChild(value);
				header = row;
			}
			FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
			panel.AppendChild(header);
			panel.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
			return new ControlTemplate(typeof(PropertyGridDataAccessorItem)) { VisualTree = panel };
		}

		/// <summary>
		/// Gets or sets the object whose browsable properties (read through its type descriptor) are listed by category
		/// and name, when no <see cref="Properties"/> are added by hand.
		/// </summary>
		public object SelectedObject {
			get { return this.GetValue(SelectedObjectProperty); }
			set { this.SetValue(SelectedObjectProperty, value); }
		}

		public ObservableCollection<PropertyGridPropertyItem> Properties {
			get { return this.properties; }
		}

		public void BeginUpdate() {
			this.updateDepth++;
		}

		public void EndUpdate() {
			if (--this.updateDepth == 0)
				this.RefreshItems();
		}

		private void RefreshItems() {
			if (this.updateDepth > 0)
				return;
			object selectedObject = this.SelectedObject;
			IEnumerable<object> accessors = this.properties;
			if ((this.properties.Count == 0) && (selectedObject != null))
				accessors = TypeDescriptor.GetProperties(selectedObject).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable)
					.Select(p => new PropertyDescriptorDataAccessor(selectedObject, p));
			this.ItemsSource = accessors.GroupBy(a => GetCategory(a) ?? "Misc").OrderBy(g => g.Key)
				.Select(g => new CategoryDataAccessor(g.Key, g.OrderBy(a => GetDisplayName(a)).ToList())).ToList();
		}

		internal static string GetCategory(object accessor) {
			var item = accessor as PropertyGridPropertyItem;
			if (item != null)
				return item.Category;
			var descriptorAccessor = accessor as PropertyDescriptorDataAccessor;
			return (descriptorAccessor != null ? descriptorAccessor.PropertyDescriptor.Category : null);
		}

		internal static string GetDisplayName(object accessor) {
			var category = accessor as CategoryDataAccessor;
			if (category != null)
				return category.DisplayName;
			var item = accessor as PropertyGridPropertyItem;
			if (item != null)
				return item.DisplayName;
			var descriptorAccessor = accessor as PropertyDescriptorDataAccessor;
			return (descriptorAccessor != null ? descriptorAccessor.PropertyDescriptor.DisplayName : null);
		}

		protected override DependencyObject GetContainerForItemOverride() {
			return new PropertyGridDataAccessorItem();
		}

		protected override bool IsItemItsOwnContainerOverride(object item) {
			return (item is PropertyGridDataAccessorItem);
		}

		protected override void PrepareContainerForItemOverride(DependencyObject element, object item) {
			base.PrepareContainerForItemOverride(element, item);
			var category = item as CategoryDataAccessor;
			if (category != null) {
				((ItemsControl)element).ItemsSource = category.Items;
				((ItemsControl)element).Template = this.categoryTemplate;
				((ItemsControl)element).ItemContainerStyle = this.propertyStyle;
			}
		}

		/// <summary>
		/// Gets the handlers, by value element type, that move the focus into a value element when text is typed on its item.
		/// </summary>
		public static IDictionary<Type, Action<UIElement, TextCompositionEventArgs>> TextInputFocusDelegates {
			get { return textInputFocusDelegates; }
		}

		/// <summary>
		/// Gets the handlers, by value element type, that cancel pending changes of a value element when Escape is pressed.
		/// </summary>
		public static IDictionary<Type, Action<PropertyGridDataAccessorItem, UIElement, KeyEventArgs>> EscapeKeyDownDelegates {
			get { return escapeKeyDownDelegates; }
		}
	}
}
