/*
 * Supplies design-time metadata for the wizard controls to the WPF designer framework through an
 * AttributeTableBuilder that the caller passes in. AddFeatureMetadata attaches FeatureAttribute
 * entries to CommandButton, Wizard and WizardPage. These bind designer extensions to the controls:
 * adorner providers, context menu providers, default initializers, a parent adapter, a value
 * provider and a service. AddPropertyMetadata registers one callback per control type. Each
 * callback tags individual properties with property-grid categories, descriptions, default values,
 * custom editors, and browsability and serialization settings. The two methods share no state and
 * neither calls the other, and both reject a null builder before adding anything.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Wizard;
using QuaneniaSoftware.Windows.Media.Animation;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;

namespace QuaneniaSoftware.Products.Wizard.Design {
	using Windows = global::QuaneniaSoftware.Windows;
	/// <summary>Provides common <see cref="AttributeTable"/> metadata for controls in the assembly.</summary>
	public sealed class CommonMetadata {

		/// <summary>Adds <see cref="FeatureAttribute"/> metadata to the specified <see cref="AttributeTableBuilder"/>.</summary>
		/// <param name="tableBuilder">The <see cref="AttributeTableBuilder"/> to which to add the attributes.</param>
		/// <exception cref="ArgumentNullException"><paramref name="tableBuilder"/> is a null reference (<c>Nothing</c> in Visual Basic).</exception>
		public static void AddFeatureMetadata(AttributeTableBuilder tableBuilder) {
			// Validate the arguments
			if (tableBuilder == null)
				throw new ArgumentNullException("tableBuilder");

			// Map QuaneniaSoftware.Windows.Controls.Wizard.CommandButton
			tableBuilder.AddCustomAttributes(typeof(CommandButton), new FeatureAttribute(typeof(CommandButtonDefaultInitializer)));

			// Map QuaneniaSoftware.Windows.Controls.Wizard.Wizard
			tableBuilder.AddCustomAttributes(typeof(Windows.Controls.Wizard.Wizard),
				new FeatureAttribute(typeof(WizardAdornerProvider)),
				new FeatureAttribute(typeof(WizardContextMenuProvider)),
				new FeatureAttribute(typeof(WizardService)),
				new FeatureAttribute(typeof(WizardValueProvider))
			);

			// Map QuaneniaSoftware.Windows.Controls.Wizard.WizardPage
			tableBuilder.AddCustomAttributes(typeof(WizardPage),
				new FeatureAttribute(typeof(WizardPageAdornerProvider)),
				new FeatureAttribute(typeof(WizardPageContextMenuProvider)),
				new FeatureAttribute(typeof(WizardPageDefaultInitializer)),
				new FeatureAttribute(typeof(WizardPageParentAdapter))
			);
		}

		/// <summary>Adds <see cref="CategoryAttribute"/> and <see cref="DescriptionAttribute"/> metadata to the specified <see cref="AttributeTableBuilder"/>.</summary>
		/// <param name="tableBuilder">The <see cref="AttributeTableBuilder"/> to which to add the attributes.</param>
		/// <exception cref="ArgumentNullException"><paramref name="tableBuilder"/> is a null reference (<c>Nothing</c> in Visual Basic).</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public static void AddPropertyMetadata(AttributeTableBuilder tableBuilder) {
			// The check runs before any callback is registered, so a null builder raises
			// ArgumentNullException without leaving part of the table filled in. Below, each
			// property is named in one of two ways. Most use a dependency property field's Name,
			// which is the name the control registered. Others use a string literal such as
			// "ButtonContainer", "Items" or "SelectedIndex". The compiler does not check those
			// literals, so renaming such a property on the control leaves its entry keyed to a
			// name that no longer matches.
			if (tableBuilder == null)
				throw new ArgumentNullException("tableBuilder");

			// AddCallback defers the lambda until the designer asks for metadata on AeroWizard,
			// and the builder it receives applies attributes to that type only. This lambda adds
			// nothing, so this method gives AeroWizard's properties no categories, descriptions or
			// default values of its own.
			tableBuilder.AddCallback(
				typeof(Windows.Controls.Wizard.AeroWizard),
				builder => {
				}
			);

			// All four CommandButton properties go into the "Common Properties" category, so they
			// appear together in the property grid. None of them carries a DefaultValueAttribute
			// here, unlike most of the Wizard entries below. Their keys come from the dependency
			// property fields, so renaming a registration on CommandButton moves the key along
			// with it.
			tableBuilder.AddCallback(
				typeof(CommandButton),
				builder => {
					// BackgroundHover
					builder.AddCustomAttributes(
						CommandButton.BackgroundHoverProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Brush that is used to render the background of the button when in a hover state.")
					);

					// BackgroundPressed
					builder.AddCustomAttributes(
						CommandButton.BackgroundPressedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Brush that is used to render the background of the button when in a pressed state.")
					);

					// BulletTemplate
					builder.AddCustomAttributes(
						CommandButton.BulletTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DataTemplate that is used to render the arrow glyph for the button.")
					);

					// Title
					builder.AddCustomAttributes(
						CommandButton.TitleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The title to display in the control.")
					);
				}
			);

			// Literal defaults such as "< _Back", new Thickness(7), 164d and 56d have to be kept
			// equal by hand to the defaults the control registers. PageSequenceType,
			// TransitionDefaultDirection, WindowCancelButton, WindowDefaultButton and
			// WindowTitleBehavior instead read DefaultMetadata.DefaultValue, so they follow the
			// control. The d suffix matters: 164d boxes a Double, while 164 would box an Int32
			// that does not compare equal to any double value. Items is serialized as content and
			// offers WizardPage as its new-item type. SelectedPage gets a custom editor but is not
			// serialized, and neither are ButtonContainer, SelectedIndex or WindowTitleText.
			tableBuilder.AddCallback(
				typeof(Windows.Controls.Wizard.Wizard),
				builder => {
					// BackButtonEnabled
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.BackButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Back button is enabled.")
					);

					// BackButtonText
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.BackButtonTextProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default text content for the Back button."),
						new DefaultValueAttribute("< _Back")
					);

					// BackButtonVisible
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.BackButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Back button is visible."),
						new DefaultValueAttribute(true)
					);

					// BackwardProgressTransitionDuration
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.BackwardProgressTransitionDurationProperty.Name,
						new CategoryAttribute("Transition Effects"),
						new DescriptionAttribute("A Duration indicating the duration of backward progress page transitions.")
					);

					// ButtonContainer
					builder.AddCustomAttributes(
						"ButtonContainer",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// ButtonContainerPadding
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.ButtonContainerPaddingProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The amount of padding between the buttons in the button container and the edge of the button container."),
						new DefaultValueAttribute(new Thickness(7))
					);

					// CancelButtonClosesWindow
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.CancelButtonClosesWindowProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("Whether Cancel button clicks automatically close the parent Window when the Cancel event is not cancelled."),
						new DefaultValueAttribute(true)
					);

					// CancelButtonEnabled
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.CancelButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Cancel button is enabled."),
						new DefaultValueAttribute(true)
					);

					// CancelButtonText
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.CancelButtonTextProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default text content for the Cancel button."),
						new DefaultValueAttribute("_Cancel")
					);

					// CancelButtonVisible
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.CancelButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Cancel button is visible."),
						new DefaultValueAttribute(true)
					);

					// ExteriorPageWatermarkMinWidth
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.ExteriorPageWatermarkMinWidthProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The minimum width of the watermark area in an exterior page."),
						new DefaultValueAttribute(164d)
					);

					// FinishButtonClosesWindow
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.FinishButtonClosesWindowProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("Whether Finish button clicks automatically close the parent Window when the Finish event is not cancelled."),
						new DefaultValueAttribute(true)
					);

					// FinishButtonEnabled
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.FinishButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Finish button is enabled.")
					);

					// FinishButtonText
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.FinishButtonTextProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default text content for the Finish button."),
						new DefaultValueAttribute("_Finish")
					);

					// FinishButtonVisible
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.FinishButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Finish button is visible."),
						new DefaultValueAttribute(true)
					);

					// ForwardProgressTransitionDuration
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.ForwardProgressTransitionDurationProperty.Name,
						new CategoryAttribute("Transition Effects"),
						new DescriptionAttribute("A Duration indicating the duration of forward progress page transitions.")
					);

					// HelpButtonEnabled
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.HelpButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Help button is enabled."),
						new DefaultValueAttribute(true)
					);

					// HelpButtonText
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.HelpButtonTextProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default text content for the Help button."),
						new DefaultValueAttribute("_Help")
					);

					// HelpButtonVisible
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.HelpButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Help button is visible."),
						new DefaultValueAttribute(true)
					);

					// InteriorPageHeaderMinHeight
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.InteriorPageHeaderMinHeightProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The minimum height of the interior page header."),
						new DefaultValueAttribute(56d)
					);

					// IsWindowDialogResultUpdatingEnabled
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.IsWindowDialogResultUpdatingEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("Whether the parent Window's DialogResult will be set when either the Cancel or Finish buttons are pressed."),
						new DefaultValueAttribute(false)
					);

					// Items
					builder.AddCustomAttributes(
						"Items",
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
						new NewItemTypesAttribute(typeof(WizardPage))
					);

					// NavigationCommandsEnabled
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.NavigationCommandsEnabledProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("Whether page navigation using the NavigationCommands.BrowseBack and NavigationCommands.BrowseForward commands is enabled."),
						new DefaultValueAttribute(true)
					);

					// NextButtonEnabled
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.NextButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Next button is enabled.")
					);

					// NextButtonText
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.NextButtonTextProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default text content for the Next button."),
						new DefaultValueAttribute("_Next >")
					);

					// NextButtonVisible
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.NextButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The default value for whether the Next button is visible."),
						new DefaultValueAttribute(true)
					);

					// PageSequenceType
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.PageSequenceTypeProperty.Name,
						new CategoryAttribute("Miscellaneous"),
						new DescriptionAttribute("A WizardPageSequenceType indicating the type of page sequencing to perform."),
						new DefaultValueAttribute(Windows.Controls.Wizard.Wizard.PageSequenceTypeProperty.DefaultMetadata.DefaultValue)
					);

					// SelectedIndex
					builder.AddCustomAttributes(
						"SelectedIndex",
						new BrowsableAttribute(false),
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The index of the selected page within the ItemsControl.Items collection."),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// SelectedPage
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.SelectedPageProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The WizardPage that is currently selected."),
						new EditorAttribute(typeof(WizardSelectedPagePropertyValueEditor), typeof(WizardSelectedPagePropertyValueEditor)),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// TransitionDefaultDirection
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.TransitionDefaultDirectionProperty.Name,
						new CategoryAttribute("Transition Effects"),
						new DescriptionAttribute("A TransitionDirection that specifies the default direction for a transition between two pages."),
						new DefaultValueAttribute(Windows.Controls.Wizard.Wizard.TransitionDefaultDirectionProperty.DefaultMetadata.DefaultValue)
					);

					// TransitionSelector
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.TransitionSelectorProperty.Name,
						new CategoryAttribute("Transition Effects"),
						new DescriptionAttribute("A TransitionSelector that is used to select the Transition to use between two pages.")
					);

					// WindowCancelButton
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.WindowCancelButtonProperty.Name,
						new CategoryAttribute("Window"),
						new DescriptionAttribute("A WizardWindowCancelButton indicating the button in the wizard that is clicked when the user presses the ESCAPE key."),
						new DefaultValueAttribute(Windows.Controls.Wizard.Wizard.WindowCancelButtonProperty.DefaultMetadata.DefaultValue)
					);

					// WindowDefaultButton
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.WindowDefaultButtonProperty.Name,
						new CategoryAttribute("Window"),
						new DescriptionAttribute("A WizardWindowDefaultButton indicating the button in the wizard that is clicked when the user presses the ENTER key."),
						new DefaultValueAttribute(Windows.Controls.Wizard.Wizard.WindowDefaultButtonProperty.DefaultMetadata.DefaultValue)
					);

					// WindowTitleBaseText
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.WindowTitleBaseTextProperty.Name,
						new CategoryAttribute("Window"),
						new DescriptionAttribute("The base Window title text to use when a WindowTitleBehavior is set."),
						new DefaultValueAttribute("Wizard")
					);

					// WindowTitleBehavior
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.WindowTitleBehaviorProperty.Name,
						new CategoryAttribute("Window"),
						new DescriptionAttribute("A WizardWindowTitleBehavior indicating the behavior for the wizard to use for modifying the containing Window control's title when a new page is selected."),
						new DefaultValueAttribute(Windows.Controls.Wizard.Wizard.WindowTitleBehaviorProperty.DefaultMetadata.DefaultValue)
					);

					// WindowTitleCustomPageText
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.WindowTitleCustomPageTextProperty.Name,
						new CategoryAttribute("Window"),
						new DescriptionAttribute("The Window title text for the selected page to use when a WindowTitleBehavior of Custom is set."),
						new DefaultValueAttribute(" - Step {0} of {1}")
					);

					// WindowTitleText
					builder.AddCustomAttributes(
						Windows.Controls.Wizard.Wizard.WindowTitleTextProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);

			// WizardButtonContainer gets the class-level ToolboxBrowsableAttribute overload, which
			// takes no property name. Its five button properties are hidden from the property grid
			// and marked Hidden for serialization, so the designer does not write them into the
			// markup. Each name is a string literal, so these entries apply only while the control
			// keeps properties with exactly these names.
			tableBuilder.AddCallback(
				typeof(WizardButtonContainer),
				builder => {
					// Hide the class entirely from the Toolbox
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));

					// BackButton
					builder.AddCustomAttributes(
						"BackButton",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// CancelButton
					builder.AddCustomAttributes(
						"CancelButton",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// FinishButton
					builder.AddCustomAttributes(
						"FinishButton",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// HelpButton
					builder.AddCustomAttributes(
						"HelpButton",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// NextButton
					builder.AddCustomAttributes(
						"NextButton",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);

			// WizardPage exposes each button's visibility twice. The bool Visible members stay in
			// the Buttons category for editing, while the matching Visibility members are hidden
			// and not serialized. As a result, the grid offers only the Visible member of each
			// pair. Caption and Description carry placeholder text as their declared defaults, and
			// PageType takes its default from the dependency property's own metadata. NextPage and
			// PreviousPage use StringConverter, so the property grid edits them as plain text.
			// Header, IsSelected and Wizard are keyed by string literals and are hidden and not
			// serialized.
			tableBuilder.AddCallback(
				typeof(WizardPage),
				builder => {
					// BackButtonEnabled
					builder.AddCustomAttributes(
						WizardPage.BackButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The enabled state of the Back button when this page is selected.")
					);

					// BackButtonVisibility
					builder.AddCustomAttributes(
						WizardPage.BackButtonVisibilityProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// BackButtonVisible
					builder.AddCustomAttributes(
						WizardPage.BackButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The visible state of the Back button when this page is selected.")
					);

					// CancelButtonEnabled
					builder.AddCustomAttributes(
						WizardPage.CancelButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The enabled state of the Cancel button when this page is selected.")
					);

					// CancelButtonVisibility
					builder.AddCustomAttributes(
						WizardPage.CancelButtonVisibilityProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// CancelButtonVisible
					builder.AddCustomAttributes(
						WizardPage.CancelButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The visible state of the Cancel button when this page is selected.")
					);

					// Caption
					builder.AddCustomAttributes(
						WizardPage.CaptionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The caption that is displayed in the page."),
						new DefaultValueAttribute("Page Caption")
					);

					// Description
					builder.AddCustomAttributes(
						WizardPage.DescriptionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The description that is displayed in the page."),
						new DefaultValueAttribute("This is the description of the page.")
					);

					// FinishButtonEnabled
					builder.AddCustomAttributes(
						WizardPage.FinishButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The enabled state of the Finish button when this page is selected.")
					);

					// FinishButtonVisibility
					builder.AddCustomAttributes(
						WizardPage.FinishButtonVisibilityProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// FinishButtonVisible
					builder.AddCustomAttributes(
						WizardPage.FinishButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The visible state of the Finish button when this page is selected.")
					);

					// Header
					builder.AddCustomAttributes(
						"Header",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// HeaderBackground
					builder.AddCustomAttributes(
						WizardPage.HeaderBackgroundProperty.Name,
						new CategoryAttribute("Brushes"),
						new DescriptionAttribute("The Brush used to draw the background that is displayed in the page header.")
					);

					// HeaderImage
					builder.AddCustomAttributes(
						WizardPage.HeaderImageProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ImageSource that is displayed at the right side of the page header.")
					);

					// HeaderImageMargin
					builder.AddCustomAttributes(
						WizardPage.HeaderImageMarginProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The margin thickness around the HeaderImage.")
					);

					// HelpButtonEnabled
					builder.AddCustomAttributes(
						WizardPage.HelpButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The enabled state of the Help button when this page is selected.")
					);

					// HelpButtonVisibility
					builder.AddCustomAttributes(
						WizardPage.HelpButtonVisibilityProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// HelpButtonVisible
					builder.AddCustomAttributes(
						WizardPage.HelpButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The visible state of the Help button when this page is selected.")
					);

					// IsSelected
					builder.AddCustomAttributes(
						"IsSelected",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// NextButtonEnabled
					builder.AddCustomAttributes(
						WizardPage.NextButtonEnabledProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The enabled state of the Next button when this page is selected.")
					);

					// NextButtonVisibility
					builder.AddCustomAttributes(
						WizardPage.NextButtonVisibilityProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);

					// NextButtonVisible
					builder.AddCustomAttributes(
						WizardPage.NextButtonVisibleProperty.Name,
						new CategoryAttribute("Buttons"),
						new DescriptionAttribute("The visible state of the Next button when this page is selected.")
					);

					// NextPage
					builder.AddCustomAttributes(
						WizardPage.NextPageProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The next WizardPage to visit when the WizardCommands.NextPageCommand is executed."),
						new TypeConverterAttribute(typeof(StringConverter))
					);

					// PageType
					builder.AddCustomAttributes(
						WizardPage.PageTypeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The type of page, which helps control the style used to render the page."),
						new DefaultValueAttribute(WizardPage.PageTypeProperty.DefaultMetadata.DefaultValue)
					);

					// PreviousPage
					builder.AddCustomAttributes(
						WizardPage.PreviousPageProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The previous WizardPage to visit when the WizardCommands.NextPageCommand is executed."),
						new TypeConverterAttribute(typeof(StringConverter))
					);

					// Title
					builder.AddCustomAttributes(
						WizardPage.TitleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The title that is displayed in the containing Window control's title if the Wizard.WindowTitleBehavior is set to PageTitle.")
					);

					// Wizard
					builder.AddCustomAttributes(
						"Wizard",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);

			// WizardPagePresenter receives only the class-level Toolbox attribute and no property
			// entries. This is the last callback the method registers. Like the others, its lambda
			// runs when the designer requests metadata for the type, not while AddPropertyMetadata
			// itself is executing.
			tableBuilder.AddCallback(
				typeof(WizardPagePresenter),
				builder => {
					// Hide the class entirely from the Toolbox
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
				}
			);
		}
	}
}
