/*
 * Builds the design-time metadata that a WPF designer host reads for the ribbon control library.
 * It covers feature providers for the design surface, plus property attributes for the property
 * grid, the toolbox and the XAML serializer. AddFeatureMetadata attaches FeatureAttribute
 * instances that bind each ribbon control type to adorner, context-menu, default-initializer,
 * value and service types from the design assembly. AddPropertyMetadata registers one deferred
 * callback per control or service type, and each callback attaches category, description,
 * default-value, converter, editor, new-item-type, browsability and serialization attributes to
 * the type or to named members. Both methods only add to the caller's AttributeTableBuilder and
 * throw on a null builder; they share no state, so either may run first.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Ribbon;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Provides <see cref="AttributeTable"/> builders for Ribbon controls, to be loaded on-demand by the Visual Studio designer.
	/// </summary>
	public sealed class CommonMetadata
	{
		/// <summary>
		/// Registers metadata for feature providers.
		/// </summary>
		/// <param name="tableBuilder">An <see cref="AttributeTableBuilder"/> used to register design-time metadata.</param>
		/// <exception cref="ArgumentNullException">
		///		<paramref name="tableBuilder"/> is <see langword="null"/>
		///	</exception>
		public static void AddFeatureMetadata(AttributeTableBuilder tableBuilder) {
			// Validate
			if (tableBuilder == null)
				throw new ArgumentNullException("tableBuilder");

			// Each FeatureAttribute names a feature type for the designer to use with
			// ApplicationMenu. Passing several attributes in one call attaches all of them to the
			// type. Here that is an adorner provider for on-surface visuals plus a default
			// initializer for newly created instances, a pairing that several controls below
			// repeat.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ApplicationMenu), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ApplicationMenuAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ApplicationMenuDefaultInitializer)));
			// Backstage and BackstageTab get the same two-feature pairing as ApplicationMenu: an
			// adorner provider and a default initializer, each a type of their own in the design
			// namespace.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Backstage), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.BackstageAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.BackstageDefaultInitializer)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.BackstageTab), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.BackstageTabAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.BackstageTabDefaultInitializer)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Button), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ButtonAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ButtonDefaultInitializer)));
			// ButtonGroup gets an adorner, a context-menu provider and a value provider but no
			// default initializer. A ButtonGroup created from the designer therefore receives no
			// custom initialization from this table.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ButtonGroupAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ButtonGroupContextMenuProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ButtonGroupValueProvider)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.CheckBox), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.CheckBoxAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.CheckBoxDefaultInitializer)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ComboBox), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ComboBoxAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ComboBoxDefaultInitializer)));
			// ContextualTabGroup combines an adorner, a context menu and a default initializer.
			// Its Items collection is limited to Tab in the property callbacks further down, so
			// the context menu and the new-item list both work on tabs.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextualTabGroup), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ContextualTabGroupAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ContextualTabGroupContextMenuProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ContextualTabGroupDefaultInitializer)));
			// FontFamilyComboBox and the FontSizeComboBox on the next line each get just a default
			// initializer in this method, with no adorner or context-menu provider of their own.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.FontFamilyComboBox), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.FontFamilyComboBoxDefaultInitializer)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.FontSizeComboBox), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.FontSizeComboBoxDefaultInitializer)));
			// Group carries four features: adorner, context menu, default initializer and value
			// provider. Among the types registered here, only the Ribbon itself has more.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Group), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.GroupAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.GroupContextMenuProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.GroupDefaultInitializer)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.GroupValueProvider)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Menu), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.MenuAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.MenuContextMenuProvider)));
			// PopupAnchorAdornerProvider is also attached to RibbonGallery and SplitButton below,
			// so one provider class serves all three popup-owning controls. On each of them it
			// sits next to the control's own adorner provider.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupButton), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.PopupAnchorAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.PopupButtonAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.PopupButtonDefaultInitializer)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RadioButton), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RadioButtonAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RadioButtonDefaultInitializer)));
			// The Ribbon type lives one namespace above the other controls. It receives six
			// features: an application-button popup anchor adorner, its own adorner, a context
			// menu, a default initializer, RibbonService and a value provider.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.ApplicationButtonPopupAnchorAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RibbonAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RibbonContextMenuProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RibbonDefaultInitializer)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RibbonService)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RibbonValueProvider)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.PopupAnchorAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RibbonGalleryAdornerProvider)));
			// RowPanel and StackPanel on the lines below share the same shape: adorner, context
			// menu and value provider, with no default initializer.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RowPanelAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RowPanelContextMenuProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RowPanelValueProvider)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.SplitButton), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.PopupAnchorAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.SplitButtonAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.SplitButtonDefaultInitializer)));
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.StackPanelAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.StackPanelContextMenuProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.StackPanelValueProvider)));
			// Tab gets adorner, context-menu and initializer features even though the property
			// callbacks hide it from the toolbox; it is reached through the Ribbon's Tabs
			// collection or a ContextualTabGroup's Items.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.TabAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.TabContextMenuProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.TabDefaultInitializer)));
			// Control types not listed in this method, such as Separator, get no feature providers
			// from this table. A new designable control needs a line here as well as a callback in
			// AddPropertyMetadata.
			tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.TextBox), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.TextBoxAdornerProvider)), new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.TextBoxDefaultInitializer)));
		}
		
		/// <summary>
		/// Registers metadata for properties.
		/// </summary>
		/// <param name="tableBuilder">An <see cref="AttributeTableBuilder"/> used to register design-time metadata.</param>
		/// <exception cref="ArgumentNullException">
		///		<paramref name="tableBuilder"/> is <see langword="null"/>
		///	</exception>
		public static void AddPropertyMetadata(AttributeTableBuilder tableBuilder) {
			// Validate
			if (tableBuilder == null)
				throw new ArgumentNullException("tableBuilder");
			
			// Organize a convenient reference list of all ribbon control types
			Type[] ribbonControlTypes = {
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Button),
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.CheckBox),
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ComboBox),
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.FontFamilyComboBox),
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.FontSizeComboBox),
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupButton),
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RadioButton),
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Separator),
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.SplitButton),
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.TextBox),
			};
			
			// Access.Primitives.AccessTextBlock
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.AccessTextBlock),
				builder => {
					// AddCallback defers this lambda until the designer first asks for
					// AccessTextBlock metadata, so the attribute objects inside are built only on
					// demand. The one-argument AddCustomAttributes overload applies to the type
					// itself; ToolboxBrowsableAttribute(false) keeps the type out of the toolbox
					// while leaving it usable in hand-written XAML.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.ApplicationButton
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ApplicationButton),
				builder => {
					// ApplicationButton gets the same type-level toolbox hiding as the other
					// building-block types in this method.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.ButtonBase
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase),
				builder => {
					// The member-name overload identifies the property by its registered
					// dependency property name. Renaming the property in the control library
					// therefore keeps this entry in step, which a hard-coded string would not.
					// DefaultValueAttribute marks ClickMode.Release as the value the grid treats
					// as default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase.ClickModeProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("A ClickMode that indicates when the ControlBase.Click event should occur."),
						new DefaultValueAttribute(System.Windows.Controls.ClickMode.Release)
					);
					// Browsable(false) removes HasPopup from the property grid, and
					// DesignerSerializationVisibility.Hidden tells the designer's serializer not
					// to write it into XAML. This pair recurs throughout the file for properties
					// that are neither edited nor persisted from the designer.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase.HasPopupProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The default is a Size struct compared by Equals, so only exactly 16 by 16
					// counts as the default. For example, 16 by 15 or 32 by 32 is shown as an
					// explicitly set value.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase.ImageSourceSmallSizeProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The size of the ImageSourceSmall when used in a VariantSize.Collapsed button template."),
						new DefaultValueAttribute(new System.Windows.Size(16, 16))
					);
					// InputGestureText and MenuItemDescription declare no DefaultValueAttribute,
					// so this table gives the grid no default to compare against for them.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase.InputGestureTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The input gesture text (keyboard shortcut) to display when used in a small menu item context.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase.IsCheckedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the control is checked."),
						new DefaultValueAttribute(false)
					);
					// IsPressed is hidden from both grid and serialization, so pressing a button
					// on the design surface cannot leak that state into markup the designer
					// writes.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase.IsPressedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase.MenuItemDescriptionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The description that can be used on buttons in a large menu item context.")
					);
					// ButtonBase declares no default for StaysOpenOnClick, while the ComboBox
					// callback below declares false for its own property of the same name.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase.StaysOpenOnClickProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the control keeps a parent popup open when it is clicked.")
					);
				}
			);
			
			// Access.Primitives.ComboBoxBase
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase),
				builder => {
					// ComboBoxBase receives the same command, context, image, label, key tip,
					// screen tip and variant-size attributes as ControlBase, ItemsControlBase and
					// TextBoxBase, plus hint entries. Each base type is registered separately, so
					// a wording or default change needs to be made in all four blocks to keep the
					// grid consistent.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.CommandProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The ICommand that is attached to the control.")
					);
					// TypeConverterAttribute(StringConverter) lets the grid edit the parameter as
					// plain text. Whatever is typed is stored as a string rather than being
					// converted to some other type.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.CommandParameterProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("A user defined data value that can be passed to the Command when it is executed."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.CommandTargetProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The object that the command is being executed on.")
					);
					// ControlContext.Ribbon is the declared default for these controls. RowPanel
					// and StackPanel below declare GroupGalleryPanel instead for their own Context
					// property.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.ContextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A ControlContext that describes the current context of the control."),
						new DefaultValueAttribute(ControlContext.Ribbon)
					);
					// HasImage and HasLabel, on this line and the next entry, are hidden from the
					// grid and from serialization here, as they are in every base-type block.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.HasImageProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.HasLabelProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Hint is editable under Appearance, as is HintTemplate on the next entry,
					// while HintTemplateSelector after it is hidden. The grid therefore offers
					// hint content and a template but not a selector.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.HintProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The content that should be displayed when the control is empty.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.HintTemplateProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate used to display the hint.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.HintTemplateSelectorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.IdProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The control ID, which can be used to identify the control.")
					);
					// The 32x32 and 16x16 sizes appear only in the description text; nothing in
					// this metadata checks image dimensions.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.ImageSourceLargeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ImageSource for the 32x32 image to display for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.ImageSourceSmallProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ImageSource for the 16x16 image to display for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.IsHighlightedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.KeyTipAccessTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The key tip access text for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.LabelProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The text label to display for the control.")
					);
					// Screen tip entries are grouped under the custom "Ribbon Control" category.
					// Categories are matched by exact string, so a spelling variation would create
					// a separate group in the grid. StringConverter lets the description be typed
					// as text.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.ScreenTipDescriptionProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The description object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.ScreenTipFooterProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The footer object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.ScreenTipHeaderProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The header object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					// ScreenTipHelpUri has no TypeConverterAttribute, unlike the three screen tip
					// entries before it, so this table does not force text editing for it.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.ScreenTipHelpUriProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed."));
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.ScreenTipImageSourceProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The ImageSource for the image that will be displayed in screen tips for the control."));
					// VariantSize defaults to Medium and sits under Layout. RowPanel, StackPanel
					// and GroupVariant.Size declare Large instead.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase.VariantSizeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A VariantSize that indicates the control's current variant size."),
						new DefaultValueAttribute(VariantSize.Medium)
					);
				}
			);
			
			// Access.Primitives.ControlBase
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase),
				builder => {
					// The ControlBase block mirrors ComboBoxBase's entries apart from the hint
					// properties, with the same categories, descriptions and defaults.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.CommandProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The ICommand that is attached to the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.CommandParameterProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("A user defined data value that can be passed to the Command when it is executed."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.CommandTargetProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The object that the command is being executed on.")
					);
					// Like the other base blocks, ControlBase declares ControlContext.Ribbon as
					// the Context default, matching the attached Context on RibbonControlService
					// further down.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.ContextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A ControlContext that describes the current context of the control."),
						new DefaultValueAttribute(ControlContext.Ribbon)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.HasImageProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.HasLabelProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.IdProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The control ID, which can be used to identify the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.ImageSourceLargeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ImageSource for the 32x32 image to display for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.ImageSourceSmallProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ImageSource for the 16x16 image to display for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.IsHighlightedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.KeyTipAccessTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The key tip access text for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.LabelProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The text label to display for the control.")
					);
					// The three object-valued screen tip members here use StringConverter so a
					// header, footer or description can be typed directly into the grid as text.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.ScreenTipDescriptionProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The description object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.ScreenTipFooterProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The footer object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.ScreenTipHeaderProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The header object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.ScreenTipHelpUriProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.ScreenTipImageSourceProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The ImageSource for the image that will be displayed in screen tips for the control.")
					);
					// ControlBase ends with the same Medium VariantSize default as ComboBoxBase.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase.VariantSizeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A VariantSize that indicates the control's current variant size."),
						new DefaultValueAttribute(VariantSize.Medium)
					);
				}
			);
			
			// Access.Primitives.GalleryBase
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GalleryBase),
				builder => {
					// ActiveItem and SelectedItem are hidden from grid and serialization, so
					// gallery selection on the design surface is never written into markup by the
					// designer.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GalleryBase.ActiveItemProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// IsPreviewEnabled defaults to false; ComboBox repeats the same entry for its
					// own property of this name further down.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GalleryBase.IsPreviewEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether preview command notifications are enabled for the items."),
						new DefaultValueAttribute(false)
					);
					// IsSelectionHighlightVisible is one of the few gallery flags declared true by
					// default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GalleryBase.IsSelectionHighlightVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the SelectedItem's selection highlight is visible for the gallery."),
						new DefaultValueAttribute(true)
					);
					// ItemSize is hidden alongside the selection members, leaving only the preview
					// flag, highlight flag and zoomed-in templates editable for galleries.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GalleryBase.ItemSizeProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GalleryBase.SelectedItemProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The zoomed-in template and its selector are both browsable under
					// Miscellaneous, unlike the hint template selector, which is hidden.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GalleryBase.ZoomedInItemTemplateProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The DataTemplate that is applied to zoomed-in items.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GalleryBase.ZoomedInItemTemplateSelectorProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The DataTemplateSelector that is used to select a template for zoomed-in items.")
					);
				}
			);
			
			// Access.Primitives.GridColumnBoundsCalculator
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GridColumnBoundsCalculator),
				builder => {
					// One callback can mix both overloads. The type-level call hides
					// GridColumnBoundsCalculator from the toolbox, and the member-level calls that
					// follow hide its two bounds properties.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// Column1Bounds here and Column2Bounds on the next entry are hidden from the
					// grid and not serialized by the designer.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GridColumnBoundsCalculator.Column1BoundsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GridColumnBoundsCalculator.Column2BoundsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.Primitives.GroupPresenter
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GroupPresenter),
				builder => {
					// GroupPresenter and GrowOnlyVirtualizingStackPanel after it get only toolbox
					// hiding; no member metadata is registered for them.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.GrowOnlyVirtualizingStackPanel
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GrowOnlyVirtualizingStackPanel),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.ItemsControlBase
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase),
				builder => {
					// ItemsControlBase repeats the ControlBase entries word for word, so
					// items-hosting ribbon controls present the same grid layout as simple ones.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.CommandProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The ICommand that is attached to the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.CommandParameterProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("A user defined data value that can be passed to the Command when it is executed."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.CommandTargetProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The object that the command is being executed on.")
					);
					// Same ControlContext.Ribbon default as the other base blocks.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.ContextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A ControlContext that describes the current context of the control."),
						new DefaultValueAttribute(ControlContext.Ribbon)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.HasImageProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.HasLabelProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.IdProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The control ID, which can be used to identify the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.ImageSourceLargeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ImageSource for the 32x32 image to display for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.ImageSourceSmallProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ImageSource for the 16x16 image to display for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.IsHighlightedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.KeyTipAccessTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The key tip access text for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.LabelProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The text label to display for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.ScreenTipDescriptionProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The description object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.ScreenTipFooterProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The footer object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.ScreenTipHeaderProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The header object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.ScreenTipHelpUriProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.ScreenTipImageSourceProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The ImageSource for the image that will be displayed in screen tips for the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase.VariantSizeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A VariantSize that indicates the control's current variant size."),
						new DefaultValueAttribute(VariantSize.Medium)
					);
				}
			);
			
			// Access.Primitives.MenuItem
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.MenuItem),
				builder => {
					// MenuItem is kept out of the toolbox, yet two of its properties still get
					// member metadata for instances placed through XAML.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// IsContentEnabled and IsPopupOpen are hidden, so opening a submenu on the
					// design surface is not persisted.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.MenuItem.IsContentEnabledProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.MenuItem.IsPopupOpenProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.Primitives.PopupButtonBase
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase),
				builder => {
					// AutoDisableWhenPopupContentIsDisabled defaults to true.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.AutoDisableWhenPopupContentIsDisabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether to auto-disable the popup button when all the items on the PopupContent are disabled."),
						new DefaultValueAttribute(true)
					);
					// CustomPopupPlacementCallback is hidden from grid and serialization, as are
					// PopupPlacementRectangle and PopupPlacementTarget further down. Of the
					// placement members, only PopupPlacement and the two offsets stay editable.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.CustomPopupPlacementCallbackProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// IsPopupOpen is hidden so an open popup on the design surface is not written
					// into markup.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.IsPopupOpenProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// PopupContent, its template and its template selector are all browsable for
					// PopupButtonBase. The matching attached properties on PopupControlService are
					// hidden.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content that is displayed on the popup for the button.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupContentTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DataTemplate to use for the PopupContent.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupContentTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DataTemplateSelector to use for the PopupContent.")
					);
					// PopupHasBorder defaults to true.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupHasBorderProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the popup should display a border."),
						new DefaultValueAttribute(true)
					);
					// The default is written as 0.0, a double. DefaultValueAttribute compares with
					// Equals, under which a boxed integer 0 and a boxed 0.0 are not equal, so the
					// literal's type decides whether an unset offset counts as default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupHorizontalOffsetProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The offset from the left of the area that is specified for the popup control content by a combination of the PopupPlacement, PopupPlacementTarget, and PopupPlacementRectangle properties."),
						new DefaultValueAttribute(0.0)
					);
					// PlacementMode comes from System.Windows.Controls.Primitives; Bottom is the
					// declared default placement.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupPlacementProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The orientation of the popup when the it opens."),
						new DefaultValueAttribute(PlacementMode.Bottom)
					);
					// PopupPlacementRectangle and PopupPlacementTarget, on this line and the next
					// entry, are hidden from the grid and from serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupPlacementRectangleProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupPlacementTargetProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// ControlResizeMode is written with its full namespace because
					// QuaneniaSoftware.Windows.Controls itself is not imported. PopupButtonBase
					// declares None, while RibbonGallery further down declares Both.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupResizeModeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A ControlResizeMode that specifies how the popup can be resized if it contains a PopupGallery."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.ControlResizeMode.None)
					);
					// Same double-literal default as the horizontal offset, for the same
					// Equals-based comparison.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase.PopupVerticalOffsetProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The offset from the top of the area that is specified for the popup control content by a combination of the PopupPlacement, PopupPlacementTarget, and PopupPlacementRectangle properties."),
						new DefaultValueAttribute(0.0)
					);
				}
			);
			
			// Access.Primitives.PopupContentPresenter
			tableBuilder.AddCallback(
				typeof(PopupContentPresenter),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.PopupGalleryFilterButton
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupGalleryFilterButton),
				builder => {
					// These popup and gallery building blocks receive toolbox hiding only.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.PopupScrollViewer
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupScrollViewer),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.QuickAccessToolBar
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBar),
				builder => {
					// The QuickAccessToolBar type is hidden from the toolbox. The Ribbon's
					// QuickAccessToolBarItems and QuickAccessToolBarCommonItems collections,
					// registered further down, are where toolbar contents are edited.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// HasItems is hidden from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBar.HasItemsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// IsBelowRibbon defaults to false. The Ribbon's QuickAccessToolBarLocation,
					// declared further down, defaults to Above.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBar.IsBelowRibbonProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the QAT is below the ribbon."),
						new DefaultValueAttribute(false)
					);
					// IsCustomizeButtonVisible defaults to true.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBar.IsCustomizeButtonVisibleProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the customize button is visible next to the QAT."),
						new DefaultValueAttribute(true)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBar.IsOverflowedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// ItemsSource is browsable with no declared default, leaving binding or
					// assignment to the user.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBar.ItemsSourceProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The items source for the toolbar.")
					);
					// OverflowedItems is named by a literal string because no dependency property
					// field is referenced for it. The string must match the CLR property name
					// exactly, since nothing ties it to the member at compile time.
					builder.AddCustomAttributes("OverflowedItems",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// RibbonProperty is hidden like the other toolbar state members.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBar.RibbonProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Same literal-string member naming as OverflowedItems, with the same
					// exact-match rule.
					builder.AddCustomAttributes("VisibleItems",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.Primitives.QuickAccessToolBarCustomizeButton
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBarCustomizeButton),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.QuickAccessToolBarOverflowButton
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBarOverflowButton),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.PopupContentDecorator
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupContentDecorator),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.PopupContentPresenter
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupContentPresenter),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.RibbonGalleryPanel
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonGalleryPanel),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.RibbonGalleryPopupButton
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonGalleryPopupButton),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.RibbonWindowTitleBarText
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonWindowTitleBarText),
				builder => {
					// RibbonWindowTitleBarText is hidden from the toolbox, while its name and
					// alignment properties stay editable under Appearance.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// ApplicationName and DocumentName here mirror the RibbonWindow properties
					// registered at the end of this method.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonWindowTitleBarText.ApplicationNameProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The application name.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonWindowTitleBarText.DocumentNameProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The document name.")
					);
					// HorizontalContentAlignment is categorized under Appearance here, while
					// StackPanel places its own HorizontalContentAlignment under Layout.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonWindowTitleBarText.HorizontalContentAlignmentProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The HorizontalAlignment of the text.")
					);
					// Padding only gets Browsable(false), with no DesignerSerializationVisibility
					// entry. It leaves the grid, but serialization is not suppressed by this
					// table.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonWindowTitleBarText.PaddingProperty.Name,
						new BrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.ScrollableHorizontalSelector
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollableHorizontalSelector),
				builder => {
					// ScrollableHorizontalSelector is hidden from the toolbox and all four
					// scroll-state members that follow are hidden from grid and serialization.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// CanScrollLeft and CanScrollRight on the next entry are hidden; so are
					// IsMinContentWidth and ScrollOffset after them.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollableHorizontalSelector.CanScrollLeftProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollableHorizontalSelector.CanScrollRightProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollableHorizontalSelector.IsMinContentWidthProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollableHorizontalSelector.ScrollOffsetProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.Primitives.ScrollBarThumbDecoration
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollBarThumbDecoration),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.ScrollViewerItemsPresenter
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollViewerItemsPresenter),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.TabPanelItemsControl
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TabPanelItemsControl),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.TabStrip
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TabStrip),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Primitives.TextBoxBase
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase),
				builder => {
					// TextBoxBase is the last of the four base blocks carrying the shared command,
					// image, label, key tip and screen tip entries, plus the hint members it
					// shares with ComboBoxBase.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.CommandProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The ICommand that is attached to the control.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.CommandParameterProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("A user defined data value that can be passed to the Command when it is executed."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.CommandTargetProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The object that the command is being executed on.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.ContextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A ControlContext that describes the current context of the control."),
						new DefaultValueAttribute(ControlContext.Ribbon)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.HasImageProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.HasLabelProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Hint and HintTemplate mirror ComboBoxBase, so text boxes and combo boxes
					// show the same hint editing in the grid.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.HintProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The content that should be displayed when the control is empty.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.HintTemplateProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate used to display the hint.")
					);
					// As in ComboBoxBase, the hint template selector is hidden while the template
					// itself stays editable.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.HintTemplateSelectorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.IdProperty.Name,
							new CategoryAttribute("Common Properties"),
							new DescriptionAttribute("The control ID, which can be used to identify the control.")
						);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.ImageSourceLargeProperty.Name,
							new CategoryAttribute("Common Properties"),
							new DescriptionAttribute("The ImageSource for the 32x32 image to display for the control.")
						);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.ImageSourceSmallProperty.Name,
							new CategoryAttribute("Common Properties"),
							new DescriptionAttribute("The ImageSource for the 16x16 image to display for the control.")
						);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.IsHighlightedProperty.Name,
							new BrowsableAttribute(false),
							new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.KeyTipAccessTextProperty.Name,
							new CategoryAttribute("Common Properties"),
							new DescriptionAttribute("The key tip access text for the control.")
						);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.LabelProperty.Name,
							new CategoryAttribute("Common Properties"),
							new DescriptionAttribute("The text label to display for the control.")
						);
						// Screen tip members here use StringConverter in the same way as the other
						// base blocks.
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.ScreenTipDescriptionProperty.Name,
							new CategoryAttribute("Ribbon Control"),
							new DescriptionAttribute("The description object that will be displayed in screen tips for the control."),
							new TypeConverterAttribute(typeof(StringConverter))
						);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.ScreenTipFooterProperty.Name,
							new CategoryAttribute("Ribbon Control"),
							new DescriptionAttribute("The footer object that will be displayed in screen tips for the control."),
							new TypeConverterAttribute(typeof(StringConverter))
						);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.ScreenTipHeaderProperty.Name,
							new CategoryAttribute("Ribbon Control"),
							new DescriptionAttribute("The header object that will be displayed in screen tips for the control."),
							new TypeConverterAttribute(typeof(StringConverter))
						);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.ScreenTipHelpUriProperty.Name,
							new CategoryAttribute("Ribbon Control"),
							new DescriptionAttribute("The Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed.")
						);
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.ScreenTipImageSourceProperty.Name,
							new CategoryAttribute("Ribbon Control"),
							new DescriptionAttribute("The ImageSource for the image that will be displayed in screen tips for the control.")
						);
						// TextBoxBase closes with the same Medium VariantSize default as the other
						// three base types.
						builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase.VariantSizeProperty.Name,
							new CategoryAttribute("Layout"),
							new DescriptionAttribute("A VariantSize that indicates the control's current variant size."),
							new DefaultValueAttribute(VariantSize.Medium)
						);
				}
			);
			
			// Access.Primitives.TwoLineLabel
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TwoLineLabel),
				builder => {
					// TwoLineLabel is hidden from the toolbox, yet its Foreground and Label remain
					// categorized for instances written in XAML.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TwoLineLabel.ForegroundProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The foreground Brush.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TwoLineLabel.LabelProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The text label.")
					);
				}
			);
			
			// Access.Primitives.ZeroWidthLabel
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ZeroWidthLabel),
				builder => {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// IdealWidth is hidden from grid and serialization, leaving Label as
					// ZeroWidthLabel's only editable member here.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ZeroWidthLabel.IdealWidthProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ZeroWidthLabel.LabelProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The text label.")
					);
				}
			);
			
			// Access.ApplicationMenu
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ApplicationMenu),
				builder => {
					// ApplicationMenu is hidden from the toolbox; the Ribbon's ApplicationMenu
					// property, registered further down, is where it is attached.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// AdditionalContent uses StringConverter so text can be typed directly as the
					// menu's right-side content.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ApplicationMenu.AdditionalContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The additional content that appears on the right side of the application menu."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ApplicationMenu.CornerRadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The corner radius of the border."),
						new DefaultValueAttribute(false)
					);
					// FooterButtons is a CLR collection named by string. Content serialization
					// writes its children rather than the collection object. NewItemTypesAttribute
					// offers the ten types in ribbonControlTypes, an array built at the top of
					// this method and captured by every lambda that lists it, so editing that
					// array changes the choices for all of them.
					builder.AddCustomAttributes("FooterButtons",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The RibbonControlCollection&lt;UIElement&gt; containing the footer buttons."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							ribbonControlTypes
						)
					);
				}
			);
			
			// Access.Backstage
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Backstage),
				builder => {
					// Backstage is hidden from the toolbox while its close and key tip members
					// stay configurable.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// CanClose is browsable, while IsCloseButtonVisible on the next entry is
					// hidden from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Backstage.CanCloseProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the Backstage close button should be visible, and whether Esc can close Backstage.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Backstage.IsCloseButtonVisibleProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Backstage.KeyTipAccessTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The key tip access text for the control.")
					);
				}
			);
			
			// Access.BackstageTab
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.BackstageTab),
				builder => {
					// BackstageTab registers only key tip text and no toolbox attribute, so this
					// table leaves it visible in the toolbox.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.BackstageTab.KeyTipAccessTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The key tip access text for the control.")
					);
				}
			);
			
			// Access.ButtonGroup
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup),
				builder => {
					// AllowSeparator is hidden from grid and serialization, and so are
					// HasSeparator and ItemVariantSize further down.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup.AllowSeparatorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// HasBorder is ButtonGroup's one browsable flag here and declares no default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup.HasBorderProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the group should display a border.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup.HasSeparatorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// ButtonGroup Items has no category or description, only Content serialization
					// and the shared ten-type new-item list, so the collection editor can create
					// any of those ribbon controls inside a group.
					builder.AddCustomAttributes("Items",
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							ribbonControlTypes
						)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup.ItemVariantSizeProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.CheckBox
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.CheckBox),
				builder => {
					// IsThreeState defaults to false; RadioButton further down repeats the
					// identical entry for its own property.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.CheckBox.IsThreeStateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the control supports two or three states."),
						new DefaultValueAttribute(false)
					);
				}
			);
			
			// Access.ColorPickerGallery
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ColorPickerGallery),
				builder => {
					// LayoutBehavior gets Browsable(false) only, so this table hides it from the
					// grid without suppressing its serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ColorPickerGallery.LayoutBehaviorProperty.Name,
						new BrowsableAttribute(false)
					);
				}
			);
			
			// Access.ComboBox
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ComboBox),
				builder => {
					// ComboBox hides its own ActiveItem, matching the GalleryBase entry for the
					// same-named member.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ComboBox.ActiveItemProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ComboBox.IsPreviewEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether preview command notifications are enabled for the items."),
						new DefaultValueAttribute(false)
					);
					// StaysOpenOnClick is declared false here, while ButtonBase's entry declares
					// no default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ComboBox.StaysOpenOnClickProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the control keeps a parent popup open when it is clicked."),
						new DefaultValueAttribute(false)
					);
					// A null DefaultValueAttribute means an unset converter is what the grid
					// treats as the default state.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ComboBox.TextToValueConverterProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The TypeConverter used to convert between the typed text in the combobox and the value type constructed in the control's IValueCommandParameter command parameter."),
						new DefaultValueAttribute(null)
					);
				}
			);
			
			// Access.ContextMenu
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextMenu),
				builder => {
					// ContextMenu hides AdditionalContent and IsAdditionalContentBelow, while
					// ApplicationMenu exposes its own AdditionalContent in the grid.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextMenu.AdditionalContentProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextMenu.IsAdditionalContentBelowProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// ContextMenu Items accepts the shared ten-type list, written as child
					// content.
					builder.AddCustomAttributes("Items",
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							ribbonControlTypes
						)
					);
					// MiniToolBar is browsable so a context menu can be paired with a mini toolbar
					// from the grid.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextMenu.MiniToolBarProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The MiniToolBar to display when this context menu is displayed.")
					);
				}
			);
			
			// Access.ContextualTabGroup
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextualTabGroup),
				builder => {
					// ContextualTabGroup is kept out of the toolbox; the Ribbon's
					// ContextualTabGroups collection is where it is edited.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// The new-item list here holds only Tab, so the collection editor for a
					// contextual tab group can create tabs and nothing else.
					builder.AddCustomAttributes("Items",
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab)
						)
					);
					// IsActive is browsable without a declared default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextualTabGroup.IsActiveProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the contextual tab group is currently active (able to be used if the size of the ribbon permits).")
					);
				}
			);
			
			// Access.FontFamilyComboBox
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.FontFamilyComboBox),
				builder => {
					// IsTypefaceValidationEnabled defaults to false.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.FontFamilyComboBox.IsTypefaceValidationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether typeface validation is enabled, meaning each loaded font-family is examined to ensure its typefaces can be loaded without error."),
						new DefaultValueAttribute(false)
					);
					// UsePreviewInItemRendering defaults to true, one of two FontFamilyComboBox
					// flags registered here.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.FontFamilyComboBox.UsePreviewInItemRenderingProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether to use each FontFamily in the rendering of items."),
						new DefaultValueAttribute(true)
					);
				}
			);
			
			// Access.GalleryItem
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem),
				builder => {
					// GalleryItem is hidden from the toolbox; its zoom, hover and selection state
					// are hidden from grid and serialization below.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem.CanZoomInProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem.IsMouseOverBoundsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem.IsSelectedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// GalleryItem repeats the five screen tip entries of the base blocks on its
					// own properties, with the same StringConverter on the three object-valued
					// ones.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem.ScreenTipDescriptionProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The description object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem.ScreenTipFooterProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The footer object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem.ScreenTipHeaderProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The header object that will be displayed in screen tips for the control."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem.ScreenTipHelpUriProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem.ScreenTipImageSourceProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The ImageSource for the image that will be displayed in screen tips for the control.")
					);
				}
			);
			
			// Access.Group
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Group),
				builder => {
					// DialogLauncherKeyTipAccessText is editable with no default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Group.DialogLauncherKeyTipAccessTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The key tip access text for the group's dialog launcher.")
					);
					// IsCollapsible defaults to true for groups, as does the Ribbon's own
					// IsCollapsible.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Group.IsCollapsibleProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the group is collapsible."),
						new DefaultValueAttribute(true)
					);
					// IsLabelCollapsible and IsPopupOpen on the next entry are hidden from grid
					// and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Group.IsLabelCollapsibleProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Group.IsPopupOpenProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Two NewItemTypesAttribute instances are attached to Items. Together they
					// list the ten shared control types plus RowPanel and StackPanel, twelve types
					// in all, which lets a group hold panels as well as single controls.
					builder.AddCustomAttributes("Items",
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							ribbonControlTypes
						),
						new NewItemTypesAttribute(
							typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel),
							typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel)
						)
					);
					// Variants is written as child content with no new-item list, so this table
					// names no types for the collection editor to create.
					builder.AddCustomAttributes("Variants",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The collection of GroupVariant objects for the group that define how and when the group changes variant sizes."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)
					);
				}
			);
			
			// Access.GroupVariant
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GroupVariant),
				builder => {
					// Priority and Size on GroupVariant are named by string, so each must match
					// its CLR member name exactly. The integer 0 default only matches an int-typed
					// value under Equals.
					builder.AddCustomAttributes("Priority",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The priority in which this variant takes effect in relation to other variants for this group and for other groups in the same tab."),
						new DefaultValueAttribute(0)
					);
					// Size defaults to VariantSize.Large for a GroupVariant.
					builder.AddCustomAttributes("Size",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A VariantSize indicating the target variant size of the group when this variant is active."),
						new DefaultValueAttribute(VariantSize.Large)
					);
				}
			);
			
			// Access.KeyTip
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.KeyTip),
				builder => {
					// KeyTip gets toolbox hiding only.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Menu
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Menu),
				builder => {
					// CanUnhighlightWhenFocused and IsMenuItemInputGestureTextVisible on the next
					// entry are hidden from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Menu.CanUnhighlightWhenFocusedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Menu.IsMenuItemInputGestureTextVisibleProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Menu Items uses the shared ten-type list with content serialization.
					builder.AddCustomAttributes("Items",
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							ribbonControlTypes
						)
					);
					// Menu is the only container here whose ItemVariantSize is browsable with a
					// Medium default. ButtonGroup, MiniToolBar, RowPanel and StackPanel hide
					// theirs.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Menu.ItemVariantSizeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A VariantSize that specifies the variant size of contained controls."),
						new DefaultValueAttribute(VariantSize.Medium)
					);
				}
			);
			
			// Access.MiniToolBar
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.MiniToolBar),
				builder => {
					// HasDropShadow is hidden, as is ItemVariantSize further down.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.MiniToolBar.HasDropShadowProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// InitialOpacity is written as a double literal, 0.25, so the Equals
					// comparison can match a double-typed value.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.MiniToolBar.InitialOpacityProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The initial opacity of the mini-toolbar when it is displayed."),
						new DefaultValueAttribute(0.25)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.MiniToolBar.ItemVariantSizeProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.PopupGallery
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery),
				builder => {
					// CanFilter defaults to false; FilterCategory further down is described as
					// applying only when CanFilter is true.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery.CanFilterProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the gallery can filter categorized items."),
						new DefaultValueAttribute(false)
					);
					// CategorizedItemsSource and CategoryTemplate after it are editable without
					// defaults.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery.CategorizedItemsSourceProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The items source to used when categorization of items is desired.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery.CategoryTemplateProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("The DataTemplate to use for the display of categories.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery.FilterCategoryProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The category of items that is currently being filtered when CanFilter is true.")
					);
					// InitialColumnCount defaults to the integer 1.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery.InitialColumnCountProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The initial number of gallery item columns that are displayed when the popup appears."),
						new DefaultValueAttribute(1)
					);
					// IsCategorized is hidden from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery.IsCategorizedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// ItemCategoryDelegate is browsable even though a delegate value is rarely
					// typed in the grid; it has no converter or default here.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery.ItemCategoryDelegateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The optional delegate that can return an item's category, useful for MVVM support.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery.UseSingleColumnProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the gallery's items are displayed in a single column."),
						new DefaultValueAttribute(false)
					);
					// VerticalScrollBarVisibility defaults to ScrollBarVisibility.Visible from
					// System.Windows.Controls.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery.VerticalScrollBarVisibilityProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A ScrollBarVisibility value that indicates whether a vertical scrollbar should be displayed."),
						new DefaultValueAttribute(ScrollBarVisibility.Visible)
					);
				}
			);
			
			// Access.RadioButton
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RadioButton),
				builder => {
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RadioButton.IsThreeStateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the control supports two or three states."),
						new DefaultValueAttribute(false)
					);
				}
			);
			
			// Access.RecentDocumentMenu
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu),
				builder => {
					// RecentDocumentMenu declares its own Context, Label, Manager and VariantSize
					// entries. Context defaults to Ribbon and VariantSize to Medium, as in the
					// base blocks.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu.ContextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A ControlContext that describes the current context of the control."),
						new DefaultValueAttribute(ControlContext.Ribbon)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu.LabelProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The label to display as a header for the menu.")
					);
					// Manager is browsable with no default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu.ManagerProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The RecentDocumentManager to use for populating the menu.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu.VariantSizeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The VariantSize that indicates the control's current variant size."),
						new DefaultValueAttribute(VariantSize.Medium)
					);
				}
			);
			
			// Access.RibbonGallery
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery),
				builder => {
					// ColumnCount, IsCollapsed and IsPopupOpen are hidden from grid and
					// serialization for RibbonGallery.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.ColumnCountProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.IsCollapsedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.IsPopupOpenProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// LargeVariantColumnCount defaults to 5 and MediumVariantColumnCount on the
					// next entry to 3. Read with their descriptions, a gallery in a Medium group
					// shows 3 to 5 columns, and in a Large group at least 5.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.LargeVariantColumnCountProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The maximum number of columns that can be displayed in an in-ribbon gallery when in a Group with a Medium variant size, which is also the minimum number of columns that can be displayed when in a Group with a Large variant size."),
						new DefaultValueAttribute(5)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.MediumVariantColumnCountProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The minimum number of columns that can be displayed in an in-ribbon gallery when in a Group with a Medium variant size."),
						new DefaultValueAttribute(3)
					);
					// RibbonGallery repeats the PopupButtonBase popup content, template and
					// selector entries for its own properties.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.PopupContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content that is displayed on the popup for the gallery.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.PopupContentTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DataTemplate to use for the PopupContent.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.PopupContentTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DataTemplateSelector to use for the PopupContent.")
					);
					// RibbonGallery declares ControlResizeMode.Both, while PopupButtonBase
					// declares None.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.PopupResizeModeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A ControlResizeMode that specifies the popup's resizing capabilities."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.ControlResizeMode.Both)
					);
					// VariantBehavior defaults to RibbonGalleryVariantBehavior.Medium.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery.VariantBehaviorProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A RibbonGalleryVariantBehavior that specifies how the gallery renders itself based on the current value of the VariantSize property."),
						new DefaultValueAttribute(RibbonGalleryVariantBehavior.Medium)
					);
				}
			);
			
			// Access.RowPanel
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel),
				builder => {
					// RowPanel declares GroupGalleryPanel as its Context default instead of
					// Ribbon.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel.ContextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A ControlContext that describes the current context of the control."),
						new DefaultValueAttribute(ControlContext.GroupGalleryPanel)
					);
					// RowPanel Items lists ButtonGroup in one NewItemTypesAttribute and the ten
					// shared types in another, eleven creatable types in all.
					builder.AddCustomAttributes("Items",
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup)
						),
						new NewItemTypesAttribute(
							ribbonControlTypes
						)
					);
					// ItemSpacing is written as the double 3.0 so the Equals-based default
					// comparison can match a double value.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel.ItemSpacingProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The amount of horizontal spacing to place in between each child control of the panel."),
						new DefaultValueAttribute(3.0)
					);
					// ItemVariantSize is named by string here rather than through a property
					// field, so it must match the member name exactly.
					builder.AddCustomAttributes("ItemVariantSize",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// RowCount is hidden from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel.RowCountProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// ThreeRowItemSortOrder is editable with no default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel.ThreeRowItemSortOrderProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The Int32Collection that specifies the sort order of the child controls within the panel, when the panel is using a three-row variant.")
					);
					// ThreeRowVariantSize defaults to Medium while VariantSize on the next entry
					// defaults to Large. Per the descriptions, a panel left at both defaults
					// starts in Large and switches to three-row layout when its variant size
					// becomes Medium.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel.ThreeRowVariantSizeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The VariantSize of this panel that triggers a switch to three row layout mode."),
						new DefaultValueAttribute(VariantSize.Medium)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel.VariantSizeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The VariantSize that indicates the control's current variant size."),
						new DefaultValueAttribute(VariantSize.Large)
					);
				}
			);
			
			// Access.ScreenTip
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ScreenTip),
				builder => {
					// ScreenTip gets toolbox hiding only.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// Access.Separator
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Separator),
				builder => {
					// IsFirstItem is named by string and hidden, so the designer neither shows nor
					// writes it for Separator.
					builder.AddCustomAttributes("IsFirstItem",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.SplitButton
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.SplitButton),
				builder => {
					// IsButtonHighlighted and IsPopupButtonEnabled on the next entry are hidden
					// from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.SplitButton.IsButtonHighlightedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.SplitButton.IsPopupButtonEnabledProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// PopupCommand is the one SplitButton member made editable here.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.SplitButton.PopupCommandProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The command that is attached to the control, and is fired when the popup portion of the split button is clicked.")
					);
				}
			);
			
			// Access.StackPanel
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel),
				builder => {
					// StackPanel, like RowPanel, declares GroupGalleryPanel as its Context
					// default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel.ContextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A ControlContext that describes the current context of the control."),
						new DefaultValueAttribute(ControlContext.GroupGalleryPanel)
					);
					// HorizontalContentAlignment defaults to Left and is placed under Layout.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel.HorizontalContentAlignmentProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A HorizontalAlignment that indicates how to align items horizontally when in a vertical layout."),
						new DefaultValueAttribute(HorizontalAlignment.Left)
					);
					// StackPanel Items uses the shared ten-type list.
					builder.AddCustomAttributes("Items",
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							ribbonControlTypes
						)
					);
					// ItemVariantBehavior defaults to StackPanelItemVariantBehavior.Collapsed.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel.ItemVariantBehaviorProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A StackPanelItemVariantBehavior that specifies how child controls are assigned variants based on the current value of the VariantSize property."),
						new DefaultValueAttribute(StackPanelItemVariantBehavior.Collapsed)
					);
					// ItemVariantSize is hidden for StackPanel, as for the other panels apart from
					// Menu.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel.ItemVariantSizeProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// RowAlignment defaults to StackPanelRowAlignment.Top.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel.RowAlignmentProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A StackPanelRowAlignment specifying the vertical alignment of rows within the StackPanel."),
						new DefaultValueAttribute(StackPanelRowAlignment.Top)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel.VariantSizeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The VariantSize that indicates the control's current variant size."),
						new DefaultValueAttribute(VariantSize.Large)
					);
				}
			);
			
			// Access.Tab
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab),
				builder => {
					// Tab is hidden from the toolbox; tabs are created through the Ribbon Tabs
					// collection or the new-item list of a ContextualTabGroup.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					// Contextual-tab position, minimized, hover, selected and text-truncation
					// state are all hidden, so interacting with tabs on the surface cannot persist
					// them.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab.IsContextualTabProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab.IsFirstTabInContextualTabGroupProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab.IsLastTabInContextualTabGroupProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab.IsMinimizedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab.IsMouseOverTabProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab.IsSelectedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("IsTextTruncated",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Tab Items gets a category, a description and content serialization but no
					// NewItemTypesAttribute, unlike Group Items.
					builder.AddCustomAttributes("Items",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The RibbonControlCollection&lt;Group&gt; containing the group items for display for the tab."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)
					);
					// SeparatorOpacity is hidden from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab.SeparatorOpacityProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.TaskTabControl
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.TaskTabControl),
				builder => {
				}
			);
			
			// Access.TaskTabItem
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.TaskTabItem),
				builder => {
				}
			);
			
			// Access.ToggleMinimizationButton
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ToggleMinimizationButton),
				builder => {
					// ToggleMinimizationButton's Ribbon member is hidden from grid and
					// serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ToggleMinimizationButton.RibbonProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.UI.CloneService
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.UI.CloneService),
				builder => {
					// CanCloneToQuickAccessToolBar is an attached property owned by CloneService.
					// DisplayNameAttribute gives the name the grid shows on the control that
					// carries it, and the declared default is false.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.CloneService.CanCloneToQuickAccessToolBarProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("Whether the control can be cloned to a Ribbon's Quick Access Toolbar (QAT)."),
						new DefaultValueAttribute(false),
						new DisplayNameAttribute("CanCloneToQuickAccessToolBar")
					);
				}
			);
			
			// Access.UI.KeyTipService
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.UI.KeyTipService),
				builder => {
					// KeyTipService's placement callback, IsKeyTipModeActive and IsKeyTipScope are
					// hidden from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.KeyTipService.CustomKeyTipPlacementCallbackProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.KeyTipService.IsKeyTipModeActiveProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.KeyTipService.IsKeyTipScopeProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// KeyTipAccessText carries a category, description and display name, but
					// Browsable(false) and Hidden keep it out of the grid and out of written XAML.
					// The controls' own KeyTipAccessText entries stay editable.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.KeyTipService.KeyTipAccessTextProperty.Name,
						new BrowsableAttribute(false),
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The key tip access text for the control, when used within a Ribbon control."),
						new DisplayNameAttribute("KeyTipAccessText"),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.UI.PopupControlService
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService),
				builder => {
					// Every PopupControlService attached member registered here is hidden, except
					// StaysOpenOnClick at the end. Popup configuration in the grid therefore goes
					// through the PopupButtonBase and RibbonGallery properties instead.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.CustomPopupPlacementCallbackProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.HasPopupProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.IsPopupOpenProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupContentProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupContentTemplateProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupContentTemplateSelectorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupHasBorderProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupHorizontalOffsetProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupPlacementProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupPlacementRectangleProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupPlacementTargetProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupResizeModeProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.PopupVerticalOffsetProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// StaysOpenOnClick is the one visible PopupControlService member, with a
					// display name for the grid and no declared default.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.PopupControlService.StaysOpenOnClickProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("Whether the control keeps a parent popup open when it is clicked."),
						new DisplayNameAttribute("StaysOpenOnClick")
					);
				}
			);
			
			// Access.UI.RibbonControlService
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService),
				builder => {
					// The RibbonControlService entries mirror the ControlBase set for the attached
					// versions of those properties. Each adds a DisplayNameAttribute and uses the
					// "Ribbon Control" category instead of Common Properties or Miscellaneous.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.CommandProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The ICommand that is attached to the control."),
						new DisplayNameAttribute("Command")
					);
					// StringConverter again allows a typed text parameter, as in the base blocks.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.CommandParameterProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("A user defined data value that can be passed to the Command when it is executed."),
						new DisplayNameAttribute("CommandParameter"),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.CommandTargetProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The object that the command is being executed on."),
						new DisplayNameAttribute("CommandTarget")
					);
					// The attached Context default matches the ControlBase default,
					// ControlContext.Ribbon.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.ContextProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("A ControlContext that describes the current context of the control."),
						new DisplayNameAttribute("Context"),
						new DefaultValueAttribute(ControlContext.Ribbon)
					);
					// HasImage and HasLabel on the next entry are hidden for the attached versions
					// too.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.HasImageProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.HasLabelProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// ID is the display name here, while the base blocks leave their Id property
					// under its own name.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.IdProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The control ID, which can be used to identify the control."),
						new DisplayNameAttribute("ID")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.ImageSourceLargeProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The ImageSource for the 32x32 image to display for the control."),
						new DisplayNameAttribute("ImageSourceLarge")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.ImageSourceSmallProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The ImageSource for the 16x16 image to display for the control."),
						new DisplayNameAttribute("ImageSourceSmall")
					);
					// IsExternalContentSupported appears only on this service and defaults to
					// false.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.IsExternalContentSupportedProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("Whether external content of label/images are supported when used in a Ribbon control."),
						new DisplayNameAttribute("IsExternalContentSupported"),
						new DefaultValueAttribute(false)
					);
					// The attached IsHighlighted is hidden like its ControlBase counterpart.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.IsHighlightedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.LabelProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The text label to display for the control."),
						new DisplayNameAttribute("Label")
					);
					// The attached MenuItemDescription carries the same description as
					// ButtonBase's own MenuItemDescription.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.MenuItemDescriptionProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The description that can be used on buttons in a large menu item context."),
						new DisplayNameAttribute("MenuItemDescription")
					);
					// The attached VariantSize defaults to Medium, matching the base blocks.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.RibbonControlService.VariantSizeProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("A VariantSize that indicates the control's current variant size."),
						new DisplayNameAttribute("VariantSize"),
						new DefaultValueAttribute(VariantSize.Medium)
					);
				}
			);
			
			// Access.UI.ScreenTipService
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.UI.ScreenTipService),
				builder => {
					// ScreenTipService's attached screen tip members carry the same descriptions
					// as the per-control ones, plus display names. StringConverter is applied to
					// description, footer and header.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.ScreenTipService.ScreenTipDescriptionProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The description object that will be displayed in screen tips for the control."),
						new DisplayNameAttribute("ScreenTipDescription"),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.ScreenTipService.ScreenTipFooterProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The footer object that will be displayed in screen tips for the control."),
						new DisplayNameAttribute("ScreenTipFooter"),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.ScreenTipService.ScreenTipHeaderProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The header object that will be displayed in screen tips for the control."),
						new DisplayNameAttribute("ScreenTipHeader"),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.ScreenTipService.ScreenTipHelpUriProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed."),
						new DisplayNameAttribute("ScreenTipHelpUri")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.ScreenTipService.ScreenTipImageSourceProperty.Name,
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("The ImageSource for the image that will be displayed in screen tips for the control."),
						new DisplayNameAttribute("ScreenTipImageSource")
					);
					// ScreenTipIsEnabled has category, description and display name, but is hidden
					// from the grid and from serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.UI.ScreenTipService.ScreenTipIsEnabledProperty.Name,
						new BrowsableAttribute(false),
						new CategoryAttribute("Ribbon Control"),
						new DescriptionAttribute("Whether screen tips for the control are enabled."),
						new DisplayNameAttribute("ScreenTipIsEnabled"),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.Ribbon
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon),
				builder => {
					// ActiveTabs is named by string and hidden, so the designer neither shows nor
					// writes it.
					builder.AddCustomAttributes("ActiveTabs",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The application button's image and label are editable in Common Properties.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationButtonImageSourceProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ImageSource to use for the application button.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationButtonLabelProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The string label to display on the application button when using Scenic layout.")
					);
					// The application-button screen tip description, footer and header use
					// StringConverter, matching the per-control screen tip entries.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationButtonScreenTipDescriptionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The description object that will be displayed in screen tips for the application button."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationButtonScreenTipFooterProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The footer object that will be displayed in screen tips for the application button."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationButtonScreenTipHeaderProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The header object that will be displayed in screen tips for the application button."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationButtonScreenTipHelpUriProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Uri specifying the location of context-sensitive help related to the application button when its screen tip is displayed and F1 is pressed.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationButtonScreenTipImageSourceProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ImageSource for the image that will be displayed in screen tips for the application button.")
					);
					// ApplicationMenu is browsable with no default; the ApplicationMenu type
					// itself is hidden from the toolbox.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationMenuProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ApplicationMenu that represents the application menu.")
					);
					// CollapseThresholdSize has no default here; IsCollapsible further down refers
					// to it.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.CollapseThresholdSizeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The threshold Size that triggers a ribbon collapse if the ribbon is sized smaller than the threshold.")
					);
					// Content, ContentTemplate and ContentTemplateSelector are hidden from grid
					// and serialization and also marked EditorBrowsableState.Never, the strongest
					// hiding in this table.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ContentProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
						new EditorBrowsableAttribute(EditorBrowsableState.Never)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ContentTemplateProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
						new EditorBrowsableAttribute(EditorBrowsableState.Never)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ContentTemplateSelectorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
						new EditorBrowsableAttribute(EditorBrowsableState.Never)
					);
					// ContextualTabGroups is written as child content with no new-item list.
					builder.AddCustomAttributes("ContextualTabGroups",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ContextualTabGroupCollection containing the contextual tab groups that can be used with the ribbon."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)
					);
					// IsApplicationButtonVisible defaults to true.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsApplicationButtonVisibleProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the application button is visible."),
						new DefaultValueAttribute(true)
					);
					// IsApplicationMenuOpen and IsCollapsed on the next entry are hidden from grid
					// and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsApplicationMenuOpenProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsCollapsedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// IsCollapsible defaults to true and is tied by its description to
					// CollapseThresholdSize.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsCollapsibleProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the ribbon collapses when it becomes smaller than a minimum threshold width/height as specified by the CollapseThresholdSize property."),
						new DefaultValueAttribute(true)
					);
					// IsCustomizeQuickAccessToolBarMenuItemVisible defaults to false, while the
					// other toolbar customization flags below default to true.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsCustomizeQuickAccessToolBarMenuItemVisibleProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether a Customize Quick Access Toolbar menu item is visible on generated context menus and on the QAT customize button popup."),
						new DefaultValueAttribute(false)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsHostedInRibbonWindowProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsKeyboardFocusBlurredOnWindowDeactivationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether keyboard focus is blurred from the ribbon when a containing window is deactivated."),
						new DefaultValueAttribute(true)
					);
					// IsKeyTipModeActive, IsMinimized, IsMinimizedPopupOpen,
					// IsRibbonWindowMaximized, IsWindowActive and IsHostedInRibbonWindow are all
					// hidden from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsKeyTipModeActiveProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// IsMinimizable defaults to true and sits under Appearance rather than Layout.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsMinimizableProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the ribbon is capable of being minimized by the end user."),
						new DefaultValueAttribute(true)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsMinimizedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsMinimizedPopupOpenProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// IsQuickAccessToolBarCustomizationEnabled and
					// IsQuickAccessToolBarCustomizeButtonVisible on the next entry both default to
					// true.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsQuickAccessToolBarCustomizationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether menu items are added to ribbon control auto-generated context menus that support the addition to and removal from the Quick Access ToolBar (QAT)."),
						new DefaultValueAttribute(true)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsQuickAccessToolBarCustomizeButtonVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the Quick Access ToolBar (QAT) customize button is visible next to the QAT."),
						new DefaultValueAttribute(true)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsRibbonWindowMaximizedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Besides its true default, this flag is marked EditorBrowsableState.Advanced,
					// unlike the other Ribbon members.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsTabGroupVariantPreloadingEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the ribbon will pre-load all group variants for all tabs when the ribbon is loaded, instead of when each tab is first clicked."),
						new DefaultValueAttribute(true),
						new EditorBrowsableAttribute(EditorBrowsableState.Advanced)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsToggleMinimizationButtonVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("whether the toggle minimization button should be visible in the ribbon when IsMinimizable is true."),
						new DefaultValueAttribute(true)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.IsWindowActiveProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The default is the bitwise OR of three KeyTipModeShortcuts flags. Equals
					// compares the combined value, so only exactly Alt, F10 and the ribbon
					// shortcut together count as default; for example Alt alone is shown as set.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.KeyTipModeShortcutsProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The keyboard shortcuts that can toggle key tip mode."),
						new DefaultValueAttribute(
							KeyTipModeShortcuts.Alt
							| KeyTipModeShortcuts.F10
							| KeyTipModeShortcuts.RibbonKeyTipModeShortcut
						)
					);
					// QuickAccessToolBarCommonItems and QuickAccessToolBarItems after it both use
					// the shared ten-type list with content serialization.
					builder.AddCustomAttributes("QuickAccessToolBarCommonItems",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The RibbonControlCollection&lt;UIElement&gt; containing the common Quick Access ToolBar (QAT) items that can be displayed on the ribbon via the QAT Customize menu."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							ribbonControlTypes
						)
					);
					builder.AddCustomAttributes("QuickAccessToolBarItems",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The RibbonControlCollection&lt;UIElement&gt; containing the Quick Access ToolBar (QAT) items for display on the ribbon."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							ribbonControlTypes
						)
					);
					// QuickAccessToolBarLocation defaults to Above.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.QuickAccessToolBarLocationProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The location of the Quick Access ToolBar (QAT)."),
						new DefaultValueAttribute(QuickAccessToolBarLocation.Above)
					);
					// SelectedTab is browsable but not serialized, and EditorAttribute points the
					// grid at RibbonSelectedTabPropertyValueEditor. A tab chosen through the
					// editor is therefore not written into XAML by the designer.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.SelectedTabProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The currently selected Tab in the ribbon."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
						new EditorAttribute(typeof(QuaneniaSoftware.Products.Ribbon.Design.RibbonSelectedTabPropertyValueEditor),
							typeof(QuaneniaSoftware.Products.Ribbon.Design.RibbonSelectedTabPropertyValueEditor)
						)
					);
					// TabPanelItems uses the shared ten-type list with content serialization.
					builder.AddCustomAttributes("TabPanelItems",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The RibbonControlCollection&lt;UIElement&gt; containing the tab panel items for display on the ribbon."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(
							ribbonControlTypes
						)
					);
					// Tabs has content serialization but no new-item list, the same as Tab Items.
					builder.AddCustomAttributes("Tabs",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The RibbonControlCollection&lt;Tab&gt; containing the tabs for display on the ribbon."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)
					);
					// TargetContentContainer is hidden from grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.TargetContentContainerProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// Access.RibbonWindow
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Ribbon.RibbonWindow),
				builder => {
					// RibbonWindow is hidden from the toolbox. Its ApplicationName and
					// DocumentName stay editable in Common Properties, with no declared defaults.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.RibbonWindow.ApplicationNameProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The name of the application.")
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.RibbonWindow.DocumentNameProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The name of the current document, if any.")
					);
					// IsTitleBarVisible and TitleBarViewModel on the next entry are hidden from
					// grid and serialization.
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.RibbonWindow.IsTitleBarVisibleProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Ribbon.RibbonWindow.TitleBarViewModelProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
		}
	}
}
