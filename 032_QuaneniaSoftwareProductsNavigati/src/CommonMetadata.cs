/*
 * Registers design-time metadata for the navigation controls with a designer
 * AttributeTableBuilder. The class has two static entry points, and both take the same builder,
 * which the caller owns and later turns into an attribute table. AddFeatureMetadata attaches
 * feature providers (adorners, context menus, a parent adapter) directly to five top-level control
 * types. AddPropertyMetadata registers one callback per type, and the builder runs those callbacks
 * later, when the designer needs that type's metadata. The callbacks hide helper parts from the
 * toolbox, hide runtime-only members from the property grid and XAML, and give visible properties
 * categories, descriptions, default values and new-item types. The two methods share no state and
 * can be called in either order, but a caller that wants the full metadata must call both.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Navigation;
using QuaneniaSoftware.Windows.Controls.Navigation.Primitives;
using QuaneniaSoftware.Windows.Controls.Primitives;
using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using System.Windows.Controls.Primitives;
namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>Provides common metadata utility methods for the Navigation controls.</summary>
	public sealed class CommonMetadata {

		#region AddFeatureMetadata

		/// <summary>Adds feature attributes to the table builder.</summary>
		/// <param name="tableBuilder">The <see cref="T:Microsoft.Windows.Design.Metadata.AttributeTableBuilder"/> to which the new feature attributes belong.</param>
		public static void AddFeatureMetadata(AttributeTableBuilder tableBuilder) {
			// A null builder fails here with ArgumentNullException before any attribute is added,
			// so a partly filled table never results from a null argument.
			if (tableBuilder == null) throw new ArgumentNullException("tableBuilder");
			// AddCustomAttributes(Type, Attribute[]) attaches the attributes to the type itself at
			// once, not through a deferred callback. Each FeatureAttribute names a provider type
			// that the designer creates for instances of Breadcrumb placed on the design surface,
			// here an adorner provider and a context menu provider.
			tableBuilder.AddCustomAttributes(typeof(Breadcrumb), new Attribute[] {
				new FeatureAttribute(typeof(BreadcrumbAdornerProvider)),
				new FeatureAttribute(typeof(BreadcrumbContextMenuProvider)),
			});
			// ExplorerBar gets the same pair of feature kinds as Breadcrumb: an adorner provider
			// and a context menu provider.
			tableBuilder.AddCustomAttributes(typeof(ExplorerBar), new Attribute[] {
				new FeatureAttribute(typeof(ExplorerBarAdornerProvider)),
				new FeatureAttribute(typeof(ExplorerBarContextMenuProvider)),
			});
			// NavigationBar likewise gets its own adorner provider and context menu provider. Its
			// member-level attributes are added separately in AddPropertyMetadata.
			tableBuilder.AddCustomAttributes(typeof(NavigationBar), new Attribute[] {
				new FeatureAttribute(typeof(NavigationBarAdornerProvider)),
				new FeatureAttribute(typeof(NavigationBarContextMenuProvider)),
			});
			// NavigationPane differs from the other types here: alongside its adorner provider it
			// gets the generic ContentControlParentAdapter closed over NavigationPane instead of a
			// context menu provider. The type argument must stay NavigationPane for the adapter to
			// match the control it is attached to.
			tableBuilder.AddCustomAttributes(typeof(NavigationPane), new Attribute[] {
				new FeatureAttribute(typeof(NavigationPaneAdornerProvider)),
				new FeatureAttribute(typeof(ContentControlParentAdapter<NavigationPane>)),
			});
			// ZoomContentControl is the fifth and last control given features. Types not listed in
			// this method get no feature providers from this class, even if AddPropertyMetadata
			// gives them attributes.
			tableBuilder.AddCustomAttributes(typeof(ZoomContentControl), new Attribute[] {
				new FeatureAttribute(typeof(ZoomContentControlAdornerProvider)),
				new FeatureAttribute(typeof(ZoomContentControlContextMenuProvider)),
			});
		}

		#endregion
		
		#region AddPropertyMetadata

		/// <summary>Adds property attributes to the table builder.</summary>
		/// <param name="tableBuilder">The <see cref="T:Microsoft.Windows.Design.Metadata.AttributeTableBuilder"/> to which the new property attributes belong.</param>
		public static void AddPropertyMetadata(AttributeTableBuilder tableBuilder) {
			// As in AddFeatureMetadata, a null builder throws before any callback is registered.
			if (tableBuilder == null) throw new ArgumentNullException("tableBuilder");

			// AddCallback defers the lambda until the designer requests metadata for
			// BreadcrumbButtonBase. The builder passed in is scoped to that type, so the
			// single-argument AddCustomAttributes overload applies to the type itself.
			// ToolboxBrowsableAttribute(false) keeps this helper type out of the toolbox. The same
			// one-line pattern repeats for each internal part type below.
			tableBuilder.AddCallback(typeof(BreadcrumbButtonBase), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// Hidden from the toolbox like the other Breadcrumb helper buttons. Without this
			// attribute the type could be offered as a standalone control.
			tableBuilder.AddCallback(typeof(BreadcrumbItemNavigateButton), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// The overflow button is a Breadcrumb part, so it also stays out of the toolbox.
			tableBuilder.AddCallback(typeof(BreadcrumbOverflowButton), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// The customize button is hidden from the toolbox, and one of its members is also
			// hidden from the property grid and from XAML output.
			tableBuilder.AddCallback(typeof(NavigationBarCustomizeButton), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
				// BrowsableAttribute(false) removes IsPopupOpen from the property grid, and
				// DesignerSerializationVisibility.Hidden stops the designer from writing its value
				// into XAML. As a result, an open or closed popup on the design surface leaves the
				// markup unchanged. The name comes from the registered dependency property, so it
				// follows any renaming of that registration.
				builder.AddCustomAttributes(NavigationBarCustomizeButton.IsPopupOpenProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
			});

			// The header is a NavigationBar part and is kept out of the toolbox.
			tableBuilder.AddCallback(typeof(NavigationBarHeader), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// The toggle button for the minimized popup is likewise hidden from the toolbox.
			tableBuilder.AddCallback(typeof(NavigationBarMinimizedPopupToggleButton), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// The panel is hidden from the toolbox. Its four pane count and height members are
			// made invisible and non-serialized in the lines that follow.
			tableBuilder.AddCallback(typeof(NavigationBarPanel), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
				// LargePaneCount gets the same hide-and-don't-serialize pair as IsPopupOpen, so
				// whatever value the panel holds at design time is neither editable in the grid
				// nor persisted to XAML.
				builder.AddCustomAttributes(NavigationBarPanel.LargePaneCountProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// LargePaneHeight gets the same treatment as LargePaneCount.
				builder.AddCustomAttributes(NavigationBarPanel.LargePaneHeightProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// SmallPaneCount gets the same pair of attributes.
				builder.AddCustomAttributes(NavigationBarPanel.SmallPaneCountProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// SmallPaneHeight completes the four panel members hidden this way. A new member
				// of this kind would need its own line to be hidden too.
				builder.AddCustomAttributes(NavigationBarPanel.SmallPaneHeightProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
			});

			// The splitter is a NavigationBar part and is kept out of the toolbox.
			tableBuilder.AddCallback(typeof(NavigationBarSplitter), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// PanPad is hidden from the toolbox. ZoomContentControl exposes its visibility through
			// IsPanPadVisible instead.
			tableBuilder.AddCallback(typeof(PanPad), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// The items control used inside ZoomContentControl is hidden from the toolbox.
			tableBuilder.AddCallback(typeof(ZoomContentControlItemsControl), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// The overlay part of ZoomContentControl is hidden from the toolbox.
			tableBuilder.AddCallback(typeof(ZoomContentControlOverlay), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// The scroll viewer part is hidden from the toolbox.
			tableBuilder.AddCallback(typeof(ZoomContentControlScrollViewer), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// The slider part is hidden from the toolbox. Its visibility is exposed through
			// IsZoomSliderVisible.
			tableBuilder.AddCallback(typeof(ZoomContentControlSlider), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// ZoomDecorator is the last type here that only gets the toolbox-hiding attribute.
			tableBuilder.AddCallback(typeof(ZoomDecorator), builder => {
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			});

			// This callback covers Breadcrumb's members. It only adds member-level attributes,
			// while the type-level features were attached eagerly in AddFeatureMetadata. Members
			// are named either through a registered dependency property's Name or through a string
			// literal.
			tableBuilder.AddCallback(typeof(Breadcrumb), builder => {
				// NewItemTypesAttribute lists PopupButton and Button as the types the collection
				// editor offers for ActionButtons. FactoryType names the NewItemFactory type that
				// the editor uses to create those instances instead of calling their constructors
				// directly. The object initializer sets FactoryType after construction.
				var attrActionButtons = new NewItemTypesAttribute(new Type[] { typeof(PopupButton), typeof(Button) } ) { FactoryType = typeof(BreadcrumbActionButtonFactory) };
				// "ActionButtons" is given as a literal string rather than a property field's
				// Name, so the compiler does not check it. Renaming the member without changing
				// this string would leave these attributes attached to a name that no longer
				// exists.
				builder.AddCustomAttributes("ActionButtons", new CategoryAttribute("Appearance"), new DescriptionAttribute("The buttons shown on the right side of the breadcrumb control."), attrActionButtons);
				// DefaultValueAttribute only tells the designer which value counts as the default;
				// it never assigns it. The value must equal the control's real default, which the
				// control's own registration must keep at 1, or the grid would report the property
				// as set. The int cast selects the int constructor to match the property type.
				builder.AddCustomAttributes(Breadcrumb.AutoMinimizeItemCountProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute((int)1), new DescriptionAttribute("The number of items the breadcrumb control will automatically minimize."));
				builder.AddCustomAttributes(Breadcrumb.ComboBoxDropDownToolTipProperty.Name, new DescriptionAttribute("The tooltip to display on the drop-down button."));
				builder.AddCustomAttributes(Breadcrumb.ComboBoxIsReadOnlyProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((bool)false), new DescriptionAttribute("Enables selection-only mode, in which the contents of the embedded ComboBox control are selectable but not editable."));
				builder.AddCustomAttributes(Breadcrumb.ComboBoxItemContainerStyleProperty.Name, new DescriptionAttribute("The Style that is applied to the ComboBoxItem elements generated for items in the embedded ComboBox control."));
				// Every ...Selector property in this file gets
				// DesignerSerializationVisibility.Hidden, while its Style or Template counterpart
				// does not. Selector objects therefore stay editable in code, but the designer
				// never writes them to XAML.
				builder.AddCustomAttributes(Breadcrumb.ComboBoxItemContainerStyleSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a Style that can be applied to ComboBoxItem elements generated by the embedded ComboBox control"), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(Breadcrumb.ComboBoxItemsSourceProperty.Name, new CategoryAttribute("Common Properties"), new DescriptionAttribute("A collection used to generate the content of the embedded ComboBox control."));
				builder.AddCustomAttributes(Breadcrumb.ComboBoxItemTemplateProperty.Name, new DescriptionAttribute("The DataTemplate used to display each item in the embedded ComboBox control."));
				builder.AddCustomAttributes(Breadcrumb.ComboBoxItemTemplateSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a template used to display each item in the embedded ComboBox control."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// EditorBrowsableState.Advanced marks ComboBoxStaysOpenOnEdit as an advanced
				// property, so a property inspector may place it in an expanded section rather
				// than among the common ones.
				builder.AddCustomAttributes(Breadcrumb.ComboBoxStaysOpenOnEditProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((bool)false), new DescriptionAttribute("Whether the drop-down control for the embedded ComboBox control will remain open when a user clicks the TextBox"), new EditorBrowsableAttribute(EditorBrowsableState.Advanced));
				// The string cast selects the string constructor. The reported default is an empty
				// string, not null, so a null value on the control would not count as matching it.
				builder.AddCustomAttributes(Breadcrumb.ComboBoxTextPathProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((string)string.Empty), new DescriptionAttribute("The <c>TextSearch.TextPath</c> used for the items in the embedded ComboBox control."));
				// The double cast matters here. new DefaultValueAttribute(16) would store a boxed
				// int, and a boxed int 16 is not Equals to a boxed double 16.0. The designer would
				// then treat the control's default of 16.0 as a changed value.
				builder.AddCustomAttributes(Breadcrumb.ImageMinWidthProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute((double)16), new DescriptionAttribute("Gets or sets the minimum width of the image displayed on the left side of the Breadcrumb."));
				builder.AddCustomAttributes(Breadcrumb.IsEditableProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((bool)true), new DescriptionAttribute("Whether the breadcrumb control can enter edit mode."));
				builder.AddCustomAttributes(Breadcrumb.IsEditingProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((bool)false), new DescriptionAttribute("Whether the breadcrumb control is currently in edit mode."));
				// IsOverflowButtonVisible is referenced by a literal name, so the compiler does
				// not check it. It is hidden from both the grid and XAML output.
				builder.AddCustomAttributes("IsOverflowButtonVisible", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(Breadcrumb.IsProgressBarVisibleProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((bool)false), new DescriptionAttribute("Whether the embedded progress bar control is visible."));
				builder.AddCustomAttributes(Breadcrumb.ItemContainerStyleProperty.Name, new DescriptionAttribute("The Style that is applied to BreadcrumbItem elements generated for items in the trail."));
				builder.AddCustomAttributes(Breadcrumb.ItemContainerStyleSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a Style that can be applied to BreadcrumbItem elements generated."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(Breadcrumb.ItemMinimizedTemplateProperty.Name, new DescriptionAttribute("The DataTemplate to use for minimized items in the trail."));
				builder.AddCustomAttributes(Breadcrumb.ItemMinimizedTemplateSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a template used to display minimized items in the trail."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(Breadcrumb.ItemTemplateProperty.Name, new DescriptionAttribute("The DataTemplate to use for items in the trail."));
				builder.AddCustomAttributes(Breadcrumb.ItemTemplateSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a template used to display items in the trail."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// A default of 0 for MaxTailItemCount must match the control's own registered
				// default for the grid to show the property as unset.
				builder.AddCustomAttributes(Breadcrumb.MaxTailItemCountProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute((int)0), new DescriptionAttribute("The maximum number of tail BreadcrumbItem controls to display below the selected item."));
				builder.AddCustomAttributes(Breadcrumb.MenuHorizontalOffsetProperty.Name, new DescriptionAttribute("The horizontal distance between the target origin and the content menu alignment point."));
				builder.AddCustomAttributes(Breadcrumb.MenuItemContainerExpandedStyleProperty.Name, new DescriptionAttribute("The Style that is applied to the MenuItem elements generated for expanded items in context menus."));
				builder.AddCustomAttributes(Breadcrumb.MenuItemContainerExpandedStyleSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a Style that can be applied to MenuItem elements generated for expanded items in context menus."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(Breadcrumb.MenuItemContainerStyleProperty.Name, new DescriptionAttribute("The Style that is applied to the MenuItem elements generated for items in context menus."));
				builder.AddCustomAttributes(Breadcrumb.MenuItemContainerStyleSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a Style that can be applied to MenuItem elements generated for items in context menus."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(Breadcrumb.MenuItemExpandedTemplateProperty.Name, new DescriptionAttribute("The DataTemplate to use for expanded items in context menus."));
				builder.AddCustomAttributes(Breadcrumb.MenuItemExpandedTemplateSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a template used to display expanded items in context menus."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(Breadcrumb.MenuItemTemplateProperty.Name, new DescriptionAttribute("The DataTemplate to use for items in context menus."));
				builder.AddCustomAttributes(Breadcrumb.MenuItemTemplateSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a template used to display items in context menus."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(Breadcrumb.MenuVerticalOffsetProperty.Name, new DescriptionAttribute("The vertical distance between the target origin and the content menu alignment point."));
				// '\\' is a single backslash character. The char cast selects the char
				// constructor, matching a char-typed property.
				builder.AddCustomAttributes(Breadcrumb.PathSeparatorProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((char)'\\'), new DescriptionAttribute("The path separator used by the control."));
				// TimeSpan converts implicitly to Duration. DefaultValueAttribute has no Duration
				// constructor, so the boxed Duration goes through the object overload. Example:
				// FromMilliseconds(500) gives half a second, the same value used for the increase
				// animation on the next line.
				builder.AddCustomAttributes(Breadcrumb.ProgressBarDecreaseDurationProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((Duration)(TimeSpan.FromMilliseconds(500))), new DescriptionAttribute("The Duration of the decrease animation of the embedded AnimatedProgressBar control."));
				builder.AddCustomAttributes(Breadcrumb.ProgressBarIncreaseDurationProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((Duration)(TimeSpan.FromMilliseconds(500))), new DescriptionAttribute("The Duration of the increase animation of the embedded AnimatedProgressBar control."));
				builder.AddCustomAttributes(Breadcrumb.ProgressBarIsAnimationEnabledProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((bool)true), new DescriptionAttribute("Whether the embedded AnimatedProgressBar control should animate value changes."));
				builder.AddCustomAttributes(Breadcrumb.ProgressBarIsIndeterminateProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((bool)false), new DescriptionAttribute("Whether the embedded AnimatedProgressBar control shows actual values or generic, continuous progress feedback."));
				// The progress bar defaults form a consistent range. Minimum 0 and maximum 1 here,
				// with the value default of 0 below, put the default value at the lower end of the
				// range.
				builder.AddCustomAttributes(Breadcrumb.ProgressBarMaximumProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)1), new DescriptionAttribute("The highest possible value of the embedded AnimatedProgressBar control."));
				builder.AddCustomAttributes(Breadcrumb.ProgressBarMinimumProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The lowest possible value of the embedded AnimatedProgressBar control."));
				// OperationState.Normal is an enum value, so it is boxed through the object
				// constructor. Its type must match the property's enum type for Equals comparison
				// to succeed.
				builder.AddCustomAttributes(Breadcrumb.ProgressBarStateProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(OperationState.Normal), new DescriptionAttribute("The state of the embedded AnimatedProgressBar control."));
				builder.AddCustomAttributes(Breadcrumb.ProgressBarValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The current value of the embedded AnimatedProgressBar control."));
				// RootContainer and SelectedContainer are literal member names hidden from both
				// the grid and XAML. RootItem and SelectedItem, the data-facing counterparts, stay
				// visible.
				builder.AddCustomAttributes("RootContainer", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(Breadcrumb.RootItemProperty.Name, new CategoryAttribute("Common Properties"), new DescriptionAttribute("The root item in the breadcrumb control."));
				builder.AddCustomAttributes("SelectedContainer", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// SelectedItem and SelectedPath are both in Common Properties but marked advanced.
				// They are visible, but may appear outside the inspector's basic view.
				builder.AddCustomAttributes(Breadcrumb.SelectedItemProperty.Name, new CategoryAttribute("Common Properties"), new DescriptionAttribute("The selected item in the breadcrumb control."), new EditorBrowsableAttribute(EditorBrowsableState.Advanced));
				builder.AddCustomAttributes(Breadcrumb.SelectedPathProperty.Name, new CategoryAttribute("Common Properties"), new DescriptionAttribute("The selected path of the breadcrumb control."), new EditorBrowsableAttribute(EditorBrowsableState.Advanced));
				// TailItemOpacity defaults to 0.5, written as a double so that it compares equal
				// to the property's double value.
				builder.AddCustomAttributes(Breadcrumb.TailItemOpacityProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute((double)0.5), new DescriptionAttribute("The opacity of tail items in the breadcrumb control."));
				// VisibleItemCount is the last Breadcrumb member hidden by literal name.
				builder.AddCustomAttributes("VisibleItemCount", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
			});

			// BreadcrumbItem is both hidden from the toolbox and given item-creation metadata.
			// Breadcrumb items can then be created only through Breadcrumb's or another item's
			// Items editor, not dragged from the toolbox.
			tableBuilder.AddCallback(typeof(BreadcrumbItem), builder => {
				// A single allowed type means the Items collection editor offers only
				// BreadcrumbItem when adding children. This makes the trail nest recursively.
				var attrItems = new NewItemTypesAttribute(typeof(BreadcrumbItem));
				// Setting FactoryType after construction has the same effect as the object
				// initializer used for ActionButtons. Instances are then created by
				// BreadcrumbItemFactory.
				attrItems.FactoryType = typeof(BreadcrumbItemFactory);
				// "Items" is a literal name matched against the item's Items member.
				builder.AddCustomAttributes("Items", attrItems);
				// This is the same toolbox-hiding attribute the helper parts receive, applied
				// inside the same callback as the member attributes.
				builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
				// The group of literal names from ConstrainedWidth to TailIndex appears to be
				// layout and selection state. Every one of them gets the same
				// hide-and-don't-serialize pair.
				builder.AddCustomAttributes("ConstrainedWidth", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes("ContainsSelection", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes("ExpandedContainer", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes("ExpandedItem", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// ImageSource on the item is in Appearance, which matches the grouping of
				// Breadcrumb's own image setting.
				builder.AddCustomAttributes(BreadcrumbItem.ImageSourceProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The ImageSource for the image to display for the control."));
				builder.AddCustomAttributes("IsMinimized", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes("IsOverflowed", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// IsSelected stays visible with a default of false, unlike the hidden state
				// members around it.
				builder.AddCustomAttributes(BreadcrumbItem.IsSelectedProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((bool)false), new DescriptionAttribute("Whether the breadcrumb item is selected."));
				builder.AddCustomAttributes("IsTailItem", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes("IsWidthConstrained", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// The name comes from ItemsControl's registered ItemContainerStyle property,
				// because the member is reached through that base registration rather than a
				// BreadcrumbItem field. The description matches Breadcrumb's own entry.
				builder.AddCustomAttributes(ItemsControl.ItemContainerStyleProperty.Name, new DescriptionAttribute("The Style that is applied to BreadcrumbItem elements generated for items in the trail."));
				builder.AddCustomAttributes(ItemsControl.ItemContainerStyleSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a Style that can be applied to BreadcrumbItem elements generated."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(BreadcrumbItem.ItemMinimizedTemplateProperty.Name, new DescriptionAttribute("The DataTemplate to use for minimized items in the trail."));
				builder.AddCustomAttributes(BreadcrumbItem.ItemMinimizedTemplateSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a template used to display minimized items in the trail."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// ItemTemplate and its selector also take their names from ItemsControl's
				// registrations, with the selector hidden from XAML output.
				builder.AddCustomAttributes(ItemsControl.ItemTemplateProperty.Name, new DescriptionAttribute("The DataTemplate to use for items in the trail."));
				builder.AddCustomAttributes(ItemsControl.ItemTemplateSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a template used to display items in the trail."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(BreadcrumbItem.MenuHorizontalOffsetProperty.Name, new DescriptionAttribute("The horizontal distance between the target origin and the content menu alignment point."));
				builder.AddCustomAttributes(BreadcrumbItem.MenuItemContainerExpandedStyleProperty.Name, new DescriptionAttribute("The Style that is applied to the MenuItem elements generated for expanded items in context menus."));
				builder.AddCustomAttributes(BreadcrumbItem.MenuItemContainerExpandedStyleSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a Style that can be applied to MenuItem elements generated for expanded items in context menus."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(BreadcrumbItem.MenuItemContainerStyleProperty.Name, new DescriptionAttribute("The Style that is applied to the MenuItem elements generated for items in context menus."));
				builder.AddCustomAttributes(BreadcrumbItem.MenuItemContainerStyleSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a Style that can be applied to MenuItem elements generated for items in context menus."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(BreadcrumbItem.MenuItemExpandedTemplateProperty.Name, new DescriptionAttribute("The DataTemplate to use for expanded items in context menus."));
				builder.AddCustomAttributes(BreadcrumbItem.MenuItemExpandedTemplateSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a template used to display expanded items in context menus."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(BreadcrumbItem.MenuItemTemplateProperty.Name, new DescriptionAttribute("The DataTemplate to use for items in context menus."));
				builder.AddCustomAttributes(BreadcrumbItem.MenuItemTemplateSelectorProperty.Name, new DescriptionAttribute("Custom logic for choosing a template used to display items in context menus."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(BreadcrumbItem.MenuVerticalOffsetProperty.Name, new DescriptionAttribute("The vertical distance between the target origin and the content menu alignment point."));
				// PathEntry is in Common Properties and has no DefaultValueAttribute, so the
				// designer is given no reference value to compare it against.
				builder.AddCustomAttributes(BreadcrumbItem.PathEntryProperty.Name, new CategoryAttribute("Common Properties"), new DescriptionAttribute("Gets or sets the path entry of this item."));
				// TailIndex completes the hidden state members of BreadcrumbItem.
				builder.AddCustomAttributes("TailIndex", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
			});

			// ExpanderBar gets only one member attribute from this class. Its type-level features
			// come from elsewhere, since AddFeatureMetadata lists no ExpanderBar.
			tableBuilder.AddCallback(typeof(ExpanderBar), builder => {
				// The reported default for ExpanderBar is true. The NavigationBar callback reports
				// false for a member with the same name, so the two types advertise different
				// defaults.
				builder.AddCustomAttributes(ExpanderBar.CanExpandMultipleProperty.Name, new CategoryAttribute("Layout"), new DescriptionAttribute("Whether multiple child Expander objects can be expanded at any given time."), new DefaultValueAttribute((bool)true));
			});

			// ExplorerBar's Items editor offers only AnimatedExpander as a new item type, so the
			// collection is populated with expanders.
			tableBuilder.AddCallback(typeof(ExplorerBar), builder => {
				builder.AddCustomAttributes("Items", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The items that are displayed by the ExplorerBar."), new NewItemTypesAttribute(typeof(AnimatedExpander)));
			});

			// This callback covers NavigationBar's members. Several runtime-state members are
			// hidden, while layout and appearance members get categories and defaults.
			tableBuilder.AddCallback(typeof(NavigationBar), builder => {
				builder.AddCustomAttributes(NavigationBar.ArePanesVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the splitter and panes buttons are visible."), new DefaultValueAttribute((bool)true));
				// This line attaches only a DefaultValueAttribute to the member named by
				// ExpanderBar.CanExpandMultipleProperty, on NavigationBar. It adds no category or
				// description, and its reported default is false rather than the true given for
				// ExpanderBar.
				builder.AddCustomAttributes(ExpanderBar.CanExpandMultipleProperty.Name, new DefaultValueAttribute((bool)false));
				// Double.NaN is the reported default. Boxed double Equals treats NaN as equal to
				// NaN, whereas the == operator never does, so an Equals comparison against an
				// unset NaN value still succeeds.
				builder.AddCustomAttributes(NavigationBar.ContentWidthProperty.Name, new CategoryAttribute("Layout"), new DescriptionAttribute("The width of the navigation bar's content."), new DefaultValueAttribute((double)(Double.NaN)));
				// HeaderFontSize also reports NaN as its default, with the same Equals behavior as
				// ContentWidth.
				builder.AddCustomAttributes(NavigationBar.HeaderFontSizeProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The font size of the header."), new DefaultValueAttribute((double)(Double.NaN)));
				builder.AddCustomAttributes(NavigationBar.IsCustomizationEnabledProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether customization capabilities are enabled for the navigation bar."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(NavigationBar.IsHeaderContentVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the content displayed in the header is visible, normally the selected pane's title."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(NavigationBar.IsHeaderVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the header is visible, normally the selected pane's title."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(NavigationBar.IsMinimizableProperty.Name, new CategoryAttribute("Layout"), new DescriptionAttribute("Whether the navigation bar can be minimized."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(NavigationBar.IsMinimizedProperty.Name, new CategoryAttribute("Layout"), new DescriptionAttribute("Whether the navigation bar is currently minimized."), new DefaultValueAttribute((bool)false));
				builder.AddCustomAttributes(NavigationBar.IsPopupEnabledProperty.Name, new CategoryAttribute("Common Properties"), new DescriptionAttribute("Whether the navigation bar's minimized popup is currently enabled."), new DefaultValueAttribute((bool)true));
				// IsPopupOpen is hidden from the grid and XAML here, just as it is on
				// NavigationBarCustomizeButton.
				builder.AddCustomAttributes(NavigationBar.IsPopupOpenProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// The Items editor offers only NavigationPane, so new children added in the
				// designer are panes.
				builder.AddCustomAttributes("Items", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The items that are displayed by the NavigationBar."), new NewItemTypesAttribute(typeof(NavigationPane)));
				// MaxLargePaneCount reports 5, cast to int to match the property type.
				builder.AddCustomAttributes(NavigationBar.MaxLargePaneCountProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The maximum number of large pane buttons that should be displayed when space is available."), new DefaultValueAttribute((int)(5)));
				// MaxPopupHeight is hidden without any category, description or default.
				builder.AddCustomAttributes(NavigationBar.MaxPopupHeightProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// MinimizedTitle and Title report the same default string. If the control's
				// defaults change, both lines need to follow.
				builder.AddCustomAttributes(NavigationBar.MinimizedTitleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The title of the navigation bar when the navigation bar is minimized."), new DefaultValueAttribute((string)("Navigation Pane")));
				builder.AddCustomAttributes(NavigationBar.MinimizesLeftProperty.Name, new CategoryAttribute("Layout"), new DescriptionAttribute("Whether the navigation bar minimizes to the left."), new DefaultValueAttribute((bool)true));
				// The cast to ControlResizeMode makes the boxed enum type explicit. Both is the
				// reported default.
				builder.AddCustomAttributes(NavigationBar.PopupResizeModeProperty.Name, new CategoryAttribute("Layout"), new DescriptionAttribute("A ControlResizeMode that indicates the type of resizing that the popup performs."), new DefaultValueAttribute((ControlResizeMode)(ControlResizeMode.Both)));
				// SelectedPane is hidden and not serialized, so selecting a pane on the design
				// surface is not written into markup.
				builder.AddCustomAttributes(NavigationBar.SelectedPaneProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(NavigationBar.TitleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The title of the navigation bar as displayed the menu item to access the Options window, and in the Options window title bar."), new DefaultValueAttribute((string)("Navigation Pane")));
			});

			// This callback covers NavigationPane's members, mostly header brushes in Appearance.
			// None of the brushes has a DefaultValueAttribute.
			tableBuilder.AddCallback(typeof(NavigationPane), builder => {
				// -1 is the reported default for DefaultSortOrder. The description ties it to
				// resetting the pane in the options window.
				builder.AddCustomAttributes(NavigationPane.DefaultSortOrderProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The default sort order of the pane, that is used when the pane is reset in the options window."), new DefaultValueAttribute((int)(-1)));
				// Visibility.Visible is the reported default for DefaultVisibility, which is the
				// counterpart used on reset.
				builder.AddCustomAttributes(NavigationPane.DefaultVisibilityProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The default Visibility of the pane, that is used when the pane is reset in the options window."), new DefaultValueAttribute((Visibility)(Visibility.Visible)));
				builder.AddCustomAttributes(NavigationPane.HeaderBackgroundHoverProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header background Brush to use for the pane when the mouse is over it."));
				builder.AddCustomAttributes(NavigationPane.HeaderBackgroundHoverSelectedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header background Brush to use for the pane when it is selected and the mouse is over it."));
				builder.AddCustomAttributes(NavigationPane.HeaderBackgroundNormalProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header background Brush to use for the pane when it is in a normal state."));
				builder.AddCustomAttributes(NavigationPane.HeaderBackgroundSelectedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header background Brush to use for the pane when it is selected."));
				builder.AddCustomAttributes(NavigationPane.HeaderBackgroundHighlightHoverProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header background Brush to use for the pane when the mouse is over it."));
				builder.AddCustomAttributes(NavigationPane.HeaderBackgroundHighlightHoverSelectedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header background Brush to use for the pane when it is selected and the mouse is over it."));
				builder.AddCustomAttributes(NavigationPane.HeaderBackgroundHighlightSelectedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header background Brush to use for the pane when it is selected."));
				builder.AddCustomAttributes(NavigationPane.HeaderForegroundDisabledProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header foreground Brush to use for the pane when it is disabled."));
				builder.AddCustomAttributes(NavigationPane.HeaderForegroundNormalProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header foreground Brush to use for the pane when it is in a normal state."));
				builder.AddCustomAttributes(NavigationPane.HeaderForegroundSelectedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header foreground Brush to use for the pane when it is selected."));
				builder.AddCustomAttributes(NavigationPane.HeaderInnerBorderHoverProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header inner border Brush to use for the pane when the mouse is over it."));
				builder.AddCustomAttributes(NavigationPane.HeaderInnerBorderHoverSelectedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header inner border Brush to use for the pane when it is selected and the mouse is over it."));
				builder.AddCustomAttributes(NavigationPane.HeaderInnerBorderNormalProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header inner border Brush to use for the pane when it is in a normal state."));
				builder.AddCustomAttributes(NavigationPane.HeaderInnerBorderSelectedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header inner border Brush to use for the pane when it is selected."));
				builder.AddCustomAttributes(NavigationPane.HeaderOuterBorderHoverProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header outer border Brush to use for the pane when the mouse is over it."));
				builder.AddCustomAttributes(NavigationPane.HeaderOuterBorderHoverSelectedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header outer border Brush to use for the pane when it is selected and the mouse is over it."));
				builder.AddCustomAttributes(NavigationPane.HeaderOuterBorderNormalProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header outer border Brush to use for the pane when it is in a normal state."));
				builder.AddCustomAttributes(NavigationPane.HeaderOuterBorderSelectedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The header outer border Brush to use for the pane when it is selected."));
				// The large and small image sources are described as 32x32 and 16x16. The metadata
				// does not enforce those sizes.
				builder.AddCustomAttributes(NavigationPane.ImageSourceLargeProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The ImageSource for the 32x32 image to display for the control."));
				builder.AddCustomAttributes(NavigationPane.ImageSourceSmallProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The ImageSource for the 16x16 image to display for the control."));
				// IsMouseOverPane is hidden from the grid and XAML, so hover state is never
				// written to markup.
				builder.AddCustomAttributes(NavigationPane.IsMouseOverPaneProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// "NavigationBar" is a literal member name on the pane and is hidden. It differs
				// from the NavigationBar type used elsewhere in this method.
				builder.AddCustomAttributes("NavigationBar", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(NavigationPane.PopupPaddingProperty.Name, new CategoryAttribute("Layout"), new DescriptionAttribute("The amount of padding added around the pane's content, when displayed in a popup.."));
				builder.AddCustomAttributes(NavigationPane.TitleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The title of the pane, which appears on pane access buttons, in the navigation bar header, and on menus."));
				// VariantSize is the last hidden member of NavigationPane.
				builder.AddCustomAttributes(NavigationPane.VariantSizeProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
			});

			// This callback covers ZoomContentControl's members. Its Behavior entries set zoom and
			// pan limits, its Appearance entries set pane visibility, and several computed
			// geometry members are hidden.
			tableBuilder.AddCallback(typeof(ZoomContentControl), builder => {
				builder.AddCustomAttributes(ZoomContentControl.AreDefaultInputBindingsEnabledProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("Whether the default input bindings are automatically added."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(ZoomContentControl.AreOverlaysVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the overlays are visible."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(ZoomContentControl.AreZoomButtonsVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the zoom buttons are visible on the view control pane."), new DefaultValueAttribute((bool)true));
				// Canvas, CenterPoint and ChildSize are hidden and not serialized. Canvas is a
				// literal name; the other two come from dependency property names.
				builder.AddCustomAttributes("Canvas", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(ZoomContentControl.CenterPointProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(ZoomContentControl.ChildSizeProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// Casting null to Point? and boxing it produces a null reference, so the reported
				// default is null. A null value therefore matches it.
				builder.AddCustomAttributes(ZoomContentControl.DefaultCenterPointProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The default center point of the view."), new DefaultValueAttribute((Point?)(null)));
				// The default zoom level of 1 falls between the minimum 0.01 and maximum 10
				// reported below.
				builder.AddCustomAttributes(ZoomContentControl.DefaultZoomLevelProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The default zoom level."), new DefaultValueAttribute((double)(1)));
				builder.AddCustomAttributes(ZoomContentControl.HasHorizontalItemsProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				// HorizontalItems offers four button types in its collection editor: Button,
				// RadioButton, RepeatButton and ToggleButton.
				builder.AddCustomAttributes("HorizontalItems", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The additional items displayed in the top row of the view control pane."), new NewItemTypesAttribute(new Type[] { typeof(Button), typeof(RadioButton), typeof(RepeatButton), typeof(ToggleButton) } ));
				builder.AddCustomAttributes(ZoomContentControl.HorizontalScrollBarVisibilityProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether a horizontal scroll bar should be displayed."), new DefaultValueAttribute((ScrollBarVisibility)(ScrollBarVisibility.Visible)));
				// Unit.Pixel(1) and Unit.Percentage(100), on the next line, are boxed through the
				// object constructor. The line step is reported as one pixel and the page step as
				// a full percentage.
				builder.AddCustomAttributes(ZoomContentControl.HorizontalScrollLineStepProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("The value used when incrementing and decrementing the horizontal offset by a line."), new DefaultValueAttribute((Unit)(Unit.Pixel(1))));
				builder.AddCustomAttributes(ZoomContentControl.HorizontalScrollPageStepProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("The value used when incrementing and decrementing the horizontal offset by a page."), new DefaultValueAttribute((Unit)(Unit.Percentage(100))));
				builder.AddCustomAttributes(ZoomContentControl.IsPanPadVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the pan pad is visible in the view control pane."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(ZoomContentControl.IsResetViewButtonVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the reset view button is visible in the view control pane."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(ZoomContentControl.IsViewControlPaneMinimizableProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the view control pane is minimizable."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(ZoomContentControl.IsViewControlPaneMinimizedProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the view control pane is minimized."), new DefaultValueAttribute((bool)false));
				builder.AddCustomAttributes(ZoomContentControl.IsViewControlPaneVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the view control pane is visible."), new DefaultValueAttribute((bool)true));
				// IsVirtualSpaceEnabled is the only Behavior flag here whose reported default is
				// false.
				builder.AddCustomAttributes(ZoomContentControl.IsVirtualSpaceEnabledProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("Whether virtual space is enabled, which allows all parts of the content to be centered in the view."), new DefaultValueAttribute((bool)false));
				builder.AddCustomAttributes(ZoomContentControl.IsZoomLabelVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the zoom label is visible in the view control pane."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(ZoomContentControl.IsZoomSliderVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the zoom slider is visible in the view control pane."), new DefaultValueAttribute((bool)true));
				builder.AddCustomAttributes(ZoomContentControl.IsZoomToFitButtonVisibleProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether the zoom-to-fit button is visible in the view control pane."), new DefaultValueAttribute((bool)true));
				// MaxZoomLevel reports 10 and MinZoomLevel reports 0.01. With the zoom step of 0.1
				// reported at the end, stepping from the default of 1 gives 1.1, then 1.2.
				builder.AddCustomAttributes(ZoomContentControl.MaxZoomLevelProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("A percentage value indicating the maximum zoom level of the content."), new DefaultValueAttribute((double)(10)));
				builder.AddCustomAttributes(ZoomContentControl.MinZoomLevelProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("A percentage value indicating the minimum zoom level of the content."), new DefaultValueAttribute((double)(0.01)));
				// The Overlays editor offers Button, PopupButton and Image as new item types.
				builder.AddCustomAttributes("Overlays", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The overlay elements that are displayed by the ZoomContentControl."), new NewItemTypesAttribute(new Type[] { typeof(Button), typeof(PopupButton), typeof(Image) }));
				// The pan animation is reported as 150 milliseconds, half of the 300 milliseconds
				// reported for the zoom animation.
				builder.AddCustomAttributes(ZoomContentControl.PanAnimationDurationProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("The Duration to animate the panning from one location to another."), new DefaultValueAttribute((Duration)(TimeSpan.FromMilliseconds(150))));
				builder.AddCustomAttributes(ZoomContentControl.PanAnimationDurationProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("The Duration to animate the panning from one location to another."), new DefaultValueAttribute((Duration)(TimeSpan.FromMilliseconds(150))));
				builder.AddCustomAttributes(ZoomContentControl.VerticalScrollBarVisibilityProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("Whether a vertical scroll bar should be displayed."), new DefaultValueAttribute((ScrollBarVisibility)(ScrollBarVisibility.Visible)));
				builder.AddCustomAttributes(ZoomContentControl.VerticalScrollLineStepProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("The value used when incrementing and decrementing the vertical offset by a line."), new DefaultValueAttribute((Unit)(Unit.Pixel(1))));
				builder.AddCustomAttributes(ZoomContentControl.VerticalScrollPageStepProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("The value used when incrementing and decrementing the vertical offset by a page."), new DefaultValueAttribute((Unit)(Unit.Percentage(100))));
				// ViewControlPaneOpacityAnimated is hidden. The hover and normal opacities on the
				// next lines stay visible, each defaulting to 1.
				builder.AddCustomAttributes(ZoomContentControl.ViewControlPaneOpacityAnimatedProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(ZoomContentControl.ViewControlPaneOpacityHoverProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The opacity of the view control pane background when the mouse is hovering."), new DefaultValueAttribute((double)1d));
				builder.AddCustomAttributes(ZoomContentControl.ViewControlPaneOpacityNormalProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The opacity of the view control pane background when the mouse is not hovering."), new DefaultValueAttribute((double)1d));
				// ViewportSize is hidden and not serialized, like the other computed geometry
				// members.
				builder.AddCustomAttributes(ZoomContentControl.ViewportSizeProperty.Name, new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				builder.AddCustomAttributes(ZoomContentControl.ZoomAnimationDurationProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("The Duration to animate the scale from one zoom level to the next."), new DefaultValueAttribute((Duration)(TimeSpan.FromMilliseconds(300))));
				// ZoomLevel reports NaN as its default, so an unset level compares equal under
				// Equals just as ContentWidth does.
				builder.AddCustomAttributes(ZoomContentControl.ZoomLevelProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("A percentage value indicating the current zoom level of the content."), new DefaultValueAttribute((Double)(Double.NaN)));
				// The typed null documents that ZoomLevelStops is a double array. The reported
				// default is null, meaning no stops are configured.
				builder.AddCustomAttributes(ZoomContentControl.ZoomLevelStopsProperty.Name, new CategoryAttribute("Appearance"), new DescriptionAttribute("The possible zoom level stops when zooming in or out incrementally."), new DefaultValueAttribute((Double[])null));
				// ZoomStep reports 0.1 as a double. This is the last attribute registered for
				// ZoomContentControl.
				builder.AddCustomAttributes(ZoomContentControl.ZoomStepProperty.Name, new CategoryAttribute("Behavior"), new DescriptionAttribute("The value used when incrementing and decrementing the zoom level."), new DefaultValueAttribute((double)0.1d));
			});
		}
		#endregion

	}
}
