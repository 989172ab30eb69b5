/*
 * Supplies design-time metadata for the wizard library's controls by overriding two iterator
 * methods of AttributeTableProviderBase. GetCustomTypeMetadata produces an empty sequence.
 * GetReflectedTypeMetadata yields one TypeMetadata per control type, each marking whether the type
 * can be browsed in the toolbox and, for most of them, attaching plain-text descriptions to named
 * properties. Both methods are iterators, so nothing is built until the caller enumerates them,
 * and every enumeration constructs fresh TypeMetadata and PropertyMetadata objects. The class
 * holds no fields or shared state, so the two methods can be called in any order.
 */
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Wizard.Design{

	/// <summary>
	/// Implements an attribute table provider for the library.
	/// </summary>
	public class AttributeTableProvider : AttributeTableProviderBase{

		/// <inheritdoc/>
		protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata(){
			// A lone yield break still makes this an iterator, so callers get an empty, non-null
			// sequence with zero entries rather than a null reference they would have to guard
			// against.
			yield break;
		}

		/// <inheritdoc/>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata(){

			// AeroWizard gets only the toolbox flag and no property descriptions, so its
			// Properties collection is left as the constructor built it. The order of the yields
			// in this method is the order the caller sees them, from AeroWizard first to
			// WizardPagePresenter last.
			yield return new TypeMetadata(TypeIdentifiers.AeroWizard) {
				IsToolboxBrowsable = true,
			};

			// Properties = { ... } is a collection initializer on an existing member. It calls Add
			// on the collection that the TypeMetadata constructor provides instead of assigning a
			// new one, so that collection must already be non-null or the Add calls throw
			// NullReferenceException. CommandButton gets four entries: its hover and pressed
			// brushes, its bullet template and its title.
			yield return new TypeMetadata(TypeIdentifiers.CommandButton) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("BackgroundHover") {
						// Each PropertyMetadata here sets only Description and is identified by
						// the plain property-name string passed to its constructor. The compiler
						// does not check that string against the control's members, so renaming a
						// property on the control means changing the matching string here by hand.
						Description = "Gets or sets the Brush that is used to render the background of the button when in a hover state."
					},
					new PropertyMetadata("BackgroundPressed") {
						Description = "Gets or sets the Brush that is used to render the background of the button when in a pressed state."
					},
					new PropertyMetadata("BulletTemplate") {
						Description = "Gets or sets the DataTemplate that is used to render the arrow glyph for the button."
					},
					new PropertyMetadata("Title") {
						Description = "Gets or sets the title to display in the control."
					},
				},
			};

			// Wizard carries the longest list. Going by its own descriptions, most entries are
			// defaults for the five buttons (Back, Cancel, Finish, Help, Next), each with an
			// Enabled, Text and Visible property, which the WizardPage entries below can set per
			// page. The rest cover page transitions, page sequencing, selection, and the parent
			// window's title, dialog result and ENTER/ESCAPE buttons.
			yield return new TypeMetadata(TypeIdentifiers.Wizard) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("BackButtonEnabled") {
						// Descriptions that begin with "Gets" rather than "Gets or sets", such as
						// those for ButtonContainer and WindowTitleText, present those properties
						// as read-only. That wording is the only thing marking them, since each
						// PropertyMetadata here receives nothing but a name and a Description.
						Description = "Gets or sets the default value for whether the Back button is enabled."
					},
					new PropertyMetadata("BackButtonText") {
						Description = "Gets or sets the default text content for the Back button."
					},
					new PropertyMetadata("BackButtonVisible") {
						Description = "Gets or sets the default value for whether the Back button is visible."
					},
					new PropertyMetadata("BackwardProgressTransitionDuration") {
						Description = "Gets or sets a Duration indicating the duration of backward progress page transitions."
					},
					new PropertyMetadata("ButtonContainer") {
						Description = "Gets the WizardButtonContainer that represents the button container in the template."
					},
					new PropertyMetadata("ButtonContainerPadding") {
						Description = "Gets or sets the amount of padding between the buttons in the button container and the edge of the button container."
					},
					new PropertyMetadata("CancelButtonClosesWindow") {
						Description = "Gets or sets whether Cancel button clicks automatically close the parent Window when the Wizard.Cancel event is not cancelled."
					},
					new PropertyMetadata("CancelButtonEnabled") {
						Description = "Gets or sets the default value for whether the Cancel button is enabled."
					},
					new PropertyMetadata("CancelButtonText") {
						Description = "Gets or sets the default text content for the Cancel button."
					},
					new PropertyMetadata("CancelButtonVisible") {
						Description = "Gets or sets the default value for whether the Cancel button is visible."
					},
					new PropertyMetadata("ExteriorPageWatermarkMinWidth") {
						Description = "Gets or sets the minimum width of the watermark area in an exterior page."
					},
					new PropertyMetadata("FinishButtonClosesWindow") {
						Description = "Gets or sets whether Finish button clicks automatically close the parent Window when the Wizard.Finish event is not cancelled."
					},
					new PropertyMetadata("FinishButtonEnabled") {
						Description = "Gets or sets the default value for whether the Finish button is enabled."
					},
					new PropertyMetadata("FinishButtonText") {
						Description = "Gets or sets the default text content for the Finish button."
					},
					new PropertyMetadata("FinishButtonVisible") {
						Description = "Gets or sets the default value for whether the Finish button is visible."
					},
					new PropertyMetadata("ForwardProgressTransitionDuration") {
						Description = "Gets or sets a Duration indicating the duration of forward progress page transitions."
					},
					new PropertyMetadata("HelpButtonEnabled") {
						Description = "Gets or sets the default value for whether the Help button is enabled."
					},
					new PropertyMetadata("HelpButtonText") {
						Description = "Gets or sets the default text content for the Help button."
					},
					new PropertyMetadata("HelpButtonVisible") {
						Description = "Gets or sets the default value for whether the Help button is visible."
					},
					new PropertyMetadata("InteriorPageHeaderMinHeight") {
						Description = "Gets or sets the minimum height of the interior page header."
					},
					new PropertyMetadata("IsWindowDialogResultUpdatingEnabled") {
						Description = "Gets or sets whether the parent Window's Window.DialogResult will be set when either the Cancel or Finish buttons are pressed."
					},
					new PropertyMetadata("NavigationCommandsEnabled") {
						Description = "Gets or sets whether page navigation using the NavigationCommands.BrowseBack and NavigationCommands.BrowseForward commands is enabled."
					},
					new PropertyMetadata("NextButtonEnabled") {
						Description = "Gets or sets the default value for whether the Next button is enabled."
					},
					new PropertyMetadata("NextButtonText") {
						Description = "Gets or sets the default text content for the Next button."
					},
					new PropertyMetadata("NextButtonVisible") {
						Description = "Gets or sets the default value for whether the Next button is visible."
					},
					new PropertyMetadata("PageSequenceType") {
						Description = "Gets or sets a WizardPageSequenceType indicating the type of page sequencing to perform."
					},
					new PropertyMetadata("SelectedIndex") {
						Description = "Gets or sets the index of the selected page within the ItemsControl.Items collection."
					},
					new PropertyMetadata("SelectedPage") {
						Description = "Gets or sets the WizardPage that is currently selected."
					},
					new PropertyMetadata("TransitionDefaultDirection") {
						Description = "Gets or sets a TransitionDirection that specifies the default direction for a transition between two pages."
					},
					new PropertyMetadata("TransitionSelector") {
						Description = "Gets or sets a Wizard.TransitionSelector that is used to select the Transition to use between two pages."
					},
					new PropertyMetadata("WindowCancelButton") {
						Description = "Gets or sets a WizardWindowCancelButton indicating the button in the wizard that is clicked when the user presses the ESCAPE key."
					},
					new PropertyMetadata("WindowDefaultButton") {
						Description = "Gets or sets a WizardWindowDefaultButton indicating the button in the wizard that is clicked when the user presses the ENTER key."
					},
					new PropertyMetadata("WindowTitleText") {
						Description = "Gets the resolved Window title text to display in a window title."
					},
					new PropertyMetadata("WindowTitleBaseText") {
						Description = "Gets or sets the base Window title text to use when a Wizard.WindowTitleBehavior is set."
					},
					new PropertyMetadata("WindowTitleBehavior") {
						Description = "Gets or sets a WizardWindowTitleBehavior indicating the behavior for the wizard to use for modifying the containing Window control's title when a new page is selected."
					},
					new PropertyMetadata("WindowTitleCustomPageText") {
						Description = "Gets or sets the Window title text for the selected page to use when a Wizard.WindowTitleBehavior of Custom is set."
					},
				},
			};

			// WizardButtonContainer and WizardPagePresenter are the two types given
			// IsToolboxBrowsable = false, against true for the other four. Going by its
			// descriptions, the container exposes the template's Back, Cancel, Finish, Help and
			// Next buttons as ButtonBase properties, which ties it to the Wizard's ButtonContainer
			// entry.
			yield return new TypeMetadata(TypeIdentifiers.WizardButtonContainer) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("BackButton") {
						// These five entries mirror the five button groups in the Wizard and
						// WizardPage lists, one entry per button, in alphabetical order.
						Description = "Gets the ButtonBase that represents the Back button in the template."
					},
					new PropertyMetadata("CancelButton") {
						Description = "Gets the ButtonBase that represents the Cancel button in the template."
					},
					new PropertyMetadata("FinishButton") {
						Description = "Gets the ButtonBase that represents the Finish button in the template."
					},
					new PropertyMetadata("HelpButton") {
						Description = "Gets the ButtonBase that represents the Help button in the template."
					},
					new PropertyMetadata("NextButton") {
						Description = "Gets the ButtonBase that represents the Next button in the template."
					},
				},
			};

			// WizardPage describes each button with three related properties: Enabled and Visible,
			// which the descriptions present as settable while this page is selected, and
			// Visibility, described as the resolved, get-only result. For Back, that means
			// BackButtonEnabled, BackButtonVisibility and BackButtonVisible sit together, and the
			// same trio repeats for Cancel, Finish, Help and Next.
			yield return new TypeMetadata(TypeIdentifiers.WizardPage) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("BackButtonEnabled") {
						// The page property named "Description" in this list and the Description
						// member assigned in each initializer are separate things. The string
						// passed to PropertyMetadata is the property's name, and the Description
						// initializer is the text attached to it.
						Description = "Gets or sets the enabled state of the Back button when this page is selected."
					},
					new PropertyMetadata("BackButtonVisibility") {
						Description = "Gets the resolved Visibility of the Back button when this page is selected."
					},
					new PropertyMetadata("BackButtonVisible") {
						Description = "Gets or sets the visible state of the Back button when this page is selected."
					},
					new PropertyMetadata("CancelButtonEnabled") {
						Description = "Gets or sets the enabled state of the Cancel button when this page is selected."
					},
					new PropertyMetadata("CancelButtonVisibility") {
						Description = "Gets the resolved Visibility of the Cancel button when this page is selected."
					},
					new PropertyMetadata("CancelButtonVisible") {
						Description = "Gets or sets the visible state of the Cancel button when this page is selected."
					},
					new PropertyMetadata("Caption") {
						Description = "Gets or sets the caption that is displayed in the page."
					},
					new PropertyMetadata("Description") {
						Description = "Gets or sets the description that is displayed in the page."
					},
					new PropertyMetadata("FinishButtonEnabled") {
						Description = "Gets or sets the enabled state of the Finish button when this page is selected."
					},
					new PropertyMetadata("FinishButtonVisibility") {
						Description = "Gets the resolved Visibility of the Finish button when this page is selected."
					},
					new PropertyMetadata("FinishButtonVisible") {
						Description = "Gets or sets the visible state of the Finish button when this page is selected."
					},
					new PropertyMetadata("Header") {
						Description = "Gets the Panel that represents the header in the template."
					},
					new PropertyMetadata("HeaderBackground") {
						Description = "Gets or sets the Brush used to draw the background that is displayed in the page header."
					},
					new PropertyMetadata("HeaderImage") {
						Description = "Gets or sets the ImageSource that is displayed at the right side of the page header."
					},
					new PropertyMetadata("HeaderImageMargin") {
						Description = "Gets or sets the margin thickness around the WizardPage.HeaderImage."
					},
					new PropertyMetadata("HelpButtonEnabled") {
						Description = "Gets or sets the enabled state of the Help button when this page is selected."
					},
					new PropertyMetadata("HelpButtonVisibility") {
						Description = "Gets the resolved Visibility of the Help button when this page is selected."
					},
					new PropertyMetadata("HelpButtonVisible") {
						Description = "Gets or sets the visible state of the Help button when this page is selected."
					},
					new PropertyMetadata("IsSelected") {
						Description = "Gets or sets whether the page is selected."
					},
					new PropertyMetadata("NextButtonEnabled") {
						Description = "Gets or sets the enabled state of the Next button when this page is selected."
					},
					new PropertyMetadata("NextButtonVisibility") {
						Description = "Gets the resolved Visibility of the Next button when this page is selected."
					},
					new PropertyMetadata("NextButtonVisible") {
						Description = "Gets or sets the visible state of the Next button when this page is selected."
					},
					new PropertyMetadata("NextPage") {
						Description = "Gets or sets the next WizardPage to visit when the WizardCommands.NextPage is executed."
					},
					new PropertyMetadata("PageType") {
						Description = "Gets or sets the type of page, which helps control the style used to render the page."
					},
					new PropertyMetadata("PreviousPage") {
						Description = "Gets or sets the previous WizardPage to visit when the WizardCommands.PreviousPage is executed."
					},
					new PropertyMetadata("Title") {
						Description = "Gets or sets the title that is displayed in the containing Window control's title if the Wizard.WindowTitleBehavior is set to PageTitle."
					},
					new PropertyMetadata("Wizard") {
						Description = "Gets the WizardPage.Wizard control that is the parent of the page."
					},
				},
			};

			// WizardPagePresenter is yielded last and, like WizardButtonContainer, is hidden from
			// the toolbox with no property descriptions attached. Covering another control type
			// means adding another yield return to this method, placed where it should fall in the
			// enumeration order.
			yield return new TypeMetadata(TypeIdentifiers.WizardPagePresenter) {
				IsToolboxBrowsable = false,
			};
		}
    }
}
