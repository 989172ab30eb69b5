using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.Grids;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Products.Grids.Design.Models {
	/// <summary>
	/// Represents the <see cref="PropertyGrid"/> type in design-time.
	/// </summary>
	public class PropertyGridModel : TreeListViewModel {

		/// <summary>
		/// Every PropertyModel in this class is built against this identifier, which names the
		/// control by XAML namespace and type name rather than by a CLR Type. If either string
		/// stops matching how PropertyGrid is mapped in XAML, all the category and help text below
		/// stops applying at once.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/grids", "PropertyGrid");
		/// <summary>
		/// This has no initializer, so it is null until some caller assigns it. Code that reads it
		/// must not assume a value is present.
		/// </summary>
		public static Type PlatformType { get; set; }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyGridModel"/> class.
		/// </summary>
		/// <param name="item">The ModelItem from which the object is created.</param>
		protected PropertyGridModel(ModelItem item) : base(item) { }
		
		/// <summary>
		/// Returns a <see cref="PropertyGridModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for which to return a corresponding model.</param>
		/// <returns>A <see cref="PropertyGridModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static PropertyGridModel For(ModelItem item) {
			// The constructor is protected, so this factory delegate is how the generic helper
			// gets an instance. A generic method cannot call a constructor that takes an argument
			// by itself. The item is passed through unchecked, so ModelBase.For decides what a
			// null item does.
			return ModelBase.For<PropertyGridModel>(item, delegate(ModelItem i) { return new PropertyGridModel(i); });
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.AreAttachedPropertiesBrowsable"/> property.
		/// </summary>
		public static PropertyModel AreAttachedPropertiesBrowsableProperty {
			// Each getter builds a new PropertyModel and a new attribute array on every read, so
			// no two reads share an instance. The property name is a plain string that the
			// compiler does not check against PropertyGrid. If the control property is renamed,
			// this string must change by hand, or the metadata will name a property that no longer
			// exists. Every entry uses CommonPropertiesCategoryName from the base model, so the
			// designer groups all of them under that one category.
			get { return new PropertyModel(Type, "AreAttachedPropertiesBrowsable", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether attached properties are browsable and are displayed in the property grid.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.AreCategoriesAutoExpanded"/> property.
		/// </summary>
		public static PropertyModel AreCategoriesAutoExpandedProperty {
			get { return new PropertyModel(Type, "AreCategoriesAutoExpanded", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether categories are auto-expanded when they are added into the property grid.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.AreInheritedPropertiesBrowsable"/> property.
		/// </summary>
		public static PropertyModel AreInheritedPropertiesBrowsableProperty {
			get { return new PropertyModel(Type, "AreInheritedPropertiesBrowsable", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether inherited properties are browsable and are displayed in the property grid.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.AreNestedCategoriesSupported"/> property.
		/// </summary>
		public static PropertyModel AreNestedCategoriesSupportedProperty {
			get { return new PropertyModel(Type, "AreNestedCategoriesSupported", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether nested categories are supported, using a special syntax in the category name.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.ArePropertiesAutoExpanded"/> property.
		/// </summary>
		public static PropertyModel ArePropertiesAutoExpandedProperty {
			get { return new PropertyModel(Type, "ArePropertiesAutoExpanded", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether expandable properties are auto-expanded when they are added into the property grid.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.AreReadOnlyPropertiesBrowsable"/> property.
		/// </summary>
		public static PropertyModel AreReadOnlyPropertiesBrowsableProperty {
			get { return new PropertyModel(Type, "AreReadOnlyPropertiesBrowsable", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether read-only properties are browsable and are displayed in the property grid.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.BrowsableAttributes"/> property.
		/// </summary>
		public static PropertyModel BrowsableAttributesProperty {
			get { return new PropertyModel(Type, "BrowsableAttributes", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A list of Attribute objects that are used to determine which properties are browsable.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.CanClearDataObjectOnUnload"/> property.
		/// </summary>
		public static PropertyModel CanClearDataObjectOnUnloadProperty {
			// The help text refers to DataObject in plain prose, which the compiler never checks.
			// Renaming that property leaves this text naming the old one.
			get { return new PropertyModel(Type, "CanClearDataObjectOnUnload", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the DataObject property is cleared when the property grid is unloaded.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.CanSummaryAutoSize"/> property.
		/// </summary>
		public static PropertyModel CanSummaryAutoSizeProperty {
			get { return new PropertyModel(Type, "CanSummaryAutoSize", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the user can double-tap the summary splitter to auto-size to the summary area content.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.CategoryEditors"/> property.
		/// </summary>
		public static PropertyModel CategoryEditorsProperty {
			get { return new PropertyModel(Type, "CategoryEditors", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The category editors that can consume and display one or more properties.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.CollectionPropertyDisplayMode"/> property.
		/// </summary>
		public static PropertyModel CollectionPropertyDisplayModeProperty {
			get { return new PropertyModel(Type, "CollectionPropertyDisplayMode", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A CollectionPropertyDisplayMode that indicates the display mode of collection properties.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.DataFactory"/> property.
		/// </summary>
		public static PropertyModel DataFactoryProperty {
			get { return new PropertyModel(Type, "DataFactory", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The IDataFactory used to return the data models for objects.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.DataObject"/> property.
		/// </summary>
		public static PropertyModel DataObjectProperty {
			// DataObject and DataObjectsProperty below differ by one letter. Each string must
			// match its own control property, and swapping them would give each one the other's
			// help text.
			get { return new PropertyModel(Type, "DataObject", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The data object for which the control displays properties.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.DataObjects"/> property.
		/// </summary>
		public static PropertyModel DataObjectsProperty {
			get { return new PropertyModel(Type, "DataObjects", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The data objects for which the control displays properties.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.DefaultCategoryItemContainerStyle"/> property.
		/// </summary>
		public static PropertyModel DefaultCategoryItemContainerStyleProperty {
			// The three Default...ItemContainerStyle entries differ only in the middle word of the
			// property name. Check each name string and its help text against the getter name when
			// editing any of them.
			get { return new PropertyModel(Type, "DefaultCategoryItemContainerStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The default PropertyGridItem container Style used for category models.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.DefaultCategoryEditorItemContainerStyle"/> property.
		/// </summary>
		public static PropertyModel DefaultCategoryEditorItemContainerStyleProperty {
			get { return new PropertyModel(Type, "DefaultCategoryEditorItemContainerStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The default PropertyGridItem container Style used for category editor models.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.DefaultPropertyItemContainerStyle"/> property.
		/// </summary>
		public static PropertyModel DefaultPropertyItemContainerStyleProperty {
			get { return new PropertyModel(Type, "DefaultPropertyItemContainerStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The default PropertyGridItem container Style used for property models.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.IsCategorized"/> property.
		/// </summary>
		public static PropertyModel IsCategorizedProperty {
			get { return new PropertyModel(Type, "IsCategorized", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether properties are categorized.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.IsReadOnly"/> property.
		/// </summary>
		public static PropertyModel IsReadOnlyProperty {
			get { return new PropertyModel(Type, "IsReadOnly", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the value editors are read-only.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.IsSummaryResizable"/> property.
		/// </summary>
		public static PropertyModel IsSummaryResizableProperty {
			get { return new PropertyModel(Type, "IsSummaryResizable", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the summary area is resizable.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.IsSummaryToggleAllowed"/> property.
		/// </summary>
		public static PropertyModel IsSummaryToggleAllowedProperty {
			get { return new PropertyModel(Type, "IsSummaryToggleAllowed", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the summary area's visibility is allowed to be toggled.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.IsSummaryVisible"/> property.
		/// </summary>
		public static PropertyModel IsSummaryVisibleProperty {
			get { return new PropertyModel(Type, "IsSummaryVisible", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the summary area is visible.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.MiscCategoryName"/> property.
		/// </summary>
		public static PropertyModel MiscCategoryNameProperty {
			get { return new PropertyModel(Type, "MiscCategoryName", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The name used for the miscellaneous category.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.NameColumnMaxWidth"/> property.
		/// </summary>
		public static PropertyModel NameColumnMaxWidthProperty {
			get { return new PropertyModel(Type, "NameColumnMaxWidth", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The maximum width of the name column, which comes into play as the property grid or its columns are resized.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.NameContainerStyle"/> property.
		/// </summary>
		public static PropertyModel NameContainerStyleProperty {
			get { return new PropertyModel(Type, "NameContainerStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Style to use for the name column cells.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.NameTemplate"/> property.
		/// </summary>
		public static PropertyModel NameTemplateProperty {
			get { return new PropertyModel(Type, "NameTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use for the name column cells.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.NameTemplateSelector"/> property.
		/// </summary>
		public static PropertyModel NameTemplateSelectorProperty {
			get { return new PropertyModel(Type, "NameTemplateSelector", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplateSelector to use for the name column cells.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.Properties"/> property.
		/// </summary>
		public static PropertyModel PropertiesProperty {
			get { return new PropertyModel(Type, "Properties", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The user-defined properties that should be displayed.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.PropertyExpandability"/> property.
		/// </summary>
		public static PropertyModel PropertyExpandabilityProperty {
			get { return new PropertyModel(Type, "PropertyExpandability", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A PropertyExpandability that indicates the expandability of properties.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.SortComparer"/> property.
		/// </summary>
		public static PropertyModel SortComparerProperty {
			get { return new PropertyModel(Type, "SortComparer", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataModelSortComparer to use for sorting data models.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.SummaryHeight"/> property.
		/// </summary>
		public static PropertyModel SummaryHeightProperty {
			get { return new PropertyModel(Type, "SummaryHeight", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The height of the summary area.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.SummaryTemplate"/> property.
		/// </summary>
		public static PropertyModel SummaryTemplateProperty {
			get { return new PropertyModel(Type, "SummaryTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate used to display the selected item in the summary area.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.SummaryTemplateSelector"/> property.
		/// </summary>
		public static PropertyModel SummaryTemplateSelectorProperty {
			get { return new PropertyModel(Type, "SummaryTemplateSelector", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplateSelector used to select a DataTemplate, which is used to display the selected item in the summary area.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.ToggleSummaryVisibilityCommand"/> property.
		/// </summary>
		public static PropertyModel ToggleSummaryVisibilityCommandProperty {
			// The help text names IsSummaryVisible as plain text, so renaming that property does
			// not update this description.
			get { return new PropertyModel(Type, "ToggleSummaryVisibilityCommand", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand used to toggle the IsSummaryVisible property.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.ValueContainerStyle"/> property.
		/// </summary>
		public static PropertyModel ValueContainerStyleProperty {
			get { return new PropertyModel(Type, "ValueContainerStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Style to use for the value column cells.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.ValueTemplate"/> property.
		/// </summary>
		public static PropertyModel ValueTemplateProperty {
			get { return new PropertyModel(Type, "ValueTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use for the value column cells.") }); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="PropertyGrid.ValueTemplateSelector"/> property.
		/// </summary>
		public static PropertyModel ValueTemplateSelectorProperty {
			get { return new PropertyModel(Type, "ValueTemplateSelector", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplateSelector to use for the value column cells.") }); }
		}

	}

}
