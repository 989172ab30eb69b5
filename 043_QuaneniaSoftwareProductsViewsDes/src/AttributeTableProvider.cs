/*
 * Supplies design-time metadata for a set of controls, panels and helper types by overriding the
 * two sequence-producing methods of AttributeTableProviderBase. GetCustomTypeMetadata yields
 * nothing. GetReflectedTypeMetadata yields one TypeMetadata per TypeIdentifiers entry, and each
 * entry sets whether the type is browsable in the toolbox. Most entries also list PropertyMetadata
 * items, each pairing a property name string with description text. Both methods are iterators, so
 * no metadata object is built until the sequence is enumerated, and each enumeration builds a
 * fresh set of instances.
 */
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Views.Design {

	/// <summary>
	/// Notifies the IDE about additional type metadata such as default property values and 
	/// editors to be used for properties.
	/// </summary>
	public class AttributeTableProvider : AttributeTableProviderBase {

		/// <summary>
		/// Provides the custom type metadata that should be added to the metadata table.
		/// </summary>
		/// <returns>A collection of <see cref="TypeMetadata"/> objects.</returns>
		protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata() {
			// A bare yield break makes this an iterator that returns an empty sequence rather than
			// null. An iterator body needs at least one yield statement; without this line the
			// method would have to build and return a collection itself. No type is listed through
			// this method, so every entry in the table comes from GetReflectedTypeMetadata below.
			yield break;
		}

		/// <summary>
		/// Provides the type metadata that should be modified in the metadata table.
		/// </summary>
		/// <returns>A collection of <see cref="TypeMetadata"/> objects.</returns>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata() {
	
			// Entries are produced one at a time as the caller enumerates. A caller that takes
			// only the first element builds just this AnimatedCanvas object and none of the later
			// ones. This entry sets only the toolbox flag and adds no property entries, so none of
			// this type's properties gets a description from this table.
			yield return new TypeMetadata(TypeIdentifiers.AnimatedCanvas) {
				IsToolboxBrowsable = true,
			};

			// Properties is filled by a collection initializer nested in the object initializer.
			// That calls Add on the collection the new TypeMetadata already exposes rather than
			// assigning a new collection, so the getter must return a non-null collection by the
			// time this runs. AnimatedDockPanel is browsable and describes a single property.
			yield return new TypeMetadata(TypeIdentifiers.AnimatedDockPanel) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("LastChildFill") {
						// The property name is a plain string literal, so the compiler does not
						// tie it to the control's declared property. If the property is renamed on
						// the control, this entry keeps pointing at the old name until it is
						// edited here by hand.
						Description = "Gets or sets a value that indicates whether the last child element within a AnimatedDockPanel stretches to fill the remaining available space.", 
					},
				},
			};

			// Besides its three orientation entries, AnimatedStackPanel gets descriptions for a
			// block of scrolling members running from CanHorizontallyScroll to ViewportWidth, so
			// its list is longer than the other animated panels'.
			yield return new TypeMetadata(TypeIdentifiers.AnimatedStackPanel) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("HasLogicalOrientation") {
						// The descriptions present HasLogicalOrientation and LogicalOrientation as
						// read-only and Orientation as settable. The same three names recur under
						// ZapPanel with near-identical wording. The scrolling block that follows
						// recurs word for word under FanPanel and ZapPanel, so a wording change
						// made in one place is not carried to the others.
						Description = "Gets a value that indicates whether this Panel arranges its descendants in a single dimension.", 
					},
					new PropertyMetadata("LogicalOrientation") {
						Description = "The AnimatedStackPanel.Orientation of the panel, if the panel supports layout in only a single dimension.", 
					},
					new PropertyMetadata("Orientation") {
						Description = "Gets or sets the orientation that the child elements are arranged.", 
					},
					new PropertyMetadata("CanHorizontallyScroll") {
						Description = "Gets or sets a value that indicates whether scrolling on the horizontal axis is possible.", 
					},
					new PropertyMetadata("CanVerticallyScroll") {
						Description = "Gets or sets a value that indicates whether scrolling on the vertical axis is possible.", 
					},
					new PropertyMetadata("ExtentHeight") {
						Description = "Gets the vertical size of the extent.", 
					},
					new PropertyMetadata("ExtentWidth") {
						Description = "Gets the horizontal size of the extent.", 
					},
					new PropertyMetadata("HorizontalOffset") {
						Description = "Gets the horizontal offset of the scrolled content.", 
					},
					new PropertyMetadata("ScrollOwner") {
						Description = "Gets or sets a ScrollViewer element that controls scrolling behavior.", 
					},
					new PropertyMetadata("VerticalOffset") {
						Description = "Gets the vertical offset of the scrolled content.", 
					},
					new PropertyMetadata("ViewportHeight") {
						Description = "Gets the vertical size of the viewport for this content.", 
					},
					new PropertyMetadata("ViewportWidth") {
						Description = "Gets the horizontal size of the viewport for this content.", 
					},
				},
			};

			// AnimatedWrapPanel reuses the Orientation description text from AnimatedStackPanel
			// but has none of the scrolling entries.
			yield return new TypeMetadata(TypeIdentifiers.AnimatedWrapPanel) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("IsEmptySpaceEvenlyDistributed") {
						// IsEmptySpaceEvenlyDistributed has no counterpart under the other
						// animated panels. ItemHeight and ItemWidth are described as one size
						// applied to all items, not per-item values.
						Description = "Gets or sets a value indicating whether any empty space in a row/column will be evenly distributed around the elements.",
					},
					new PropertyMetadata("ItemHeight") {
						Description = "Gets or sets a value that specifies the height of all items.", 
					},
					new PropertyMetadata("ItemWidth") {
						Description = "Gets or sets a value that specifies the width of all items.", 
					},
					new PropertyMetadata("Orientation") {
						Description = "Gets or sets the orientation that the child elements are arranged.", 
					},
				},
			};

			// ArrangeAnimation is kept out of the toolbox yet carries the longest property list in
			// the table, 32 entries. A false toolbox flag does not stop a type's properties from
			// being described; the two settings are independent in each entry.
			yield return new TypeMetadata(TypeIdentifiers.ArrangeAnimation) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("ArrangeUpdateAnimation") {
						// The first eight entries pair an Animation with a Duration for each of
						// four phases: ArrangeUpdate, Enter, LayoutUpdate and Leave. The rest are
						// grouped by effect. Fade, Rotate, Scale and Translate each have Enter and
						// Leave settings, each with its own value (an opacity, total angle,
						// uniform scale or point). Move covers all four phases, with points for
						// Enter and Leave. Size covers only the two update phases.
						Description = "Gets or sets a value indicating the animation that should be applied to elements changing position/size in the panel due to rearrangement.", 
					},
					new PropertyMetadata("ArrangeUpdateDuration") {
						Description = "Gets or sets the duration of the Storyboard applied to elements changing position/size in the panel due to rearrangement.", 
					},
					new PropertyMetadata("EnterAnimation") {
						Description = "Gets or sets a value indicating the animation that should be applied to elements entering the panel.", 
					},
					new PropertyMetadata("EnterDuration") {
						Description = "Gets or sets the duration of the Storyboard applied to elements entering the panel.", 
					},
					new PropertyMetadata("LayoutUpdateAnimation") {
						Description = "Gets or sets a value indicating the animation that should be applied to elements changing position/size in the panel due to a layout logic change.", 
					},
					new PropertyMetadata("LayoutUpdateDuration") {
						Description = "Gets or sets the duration of the Storyboard applied to elements changing position/size in the panel due to a layout logic change.", 
					},
					new PropertyMetadata("LeaveAnimation") {
						Description = "Gets or sets a value indicating the animation that should be applied to elements leaving the panel.", 
					},
					new PropertyMetadata("LeaveDuration") {
						Description = "Gets or sets the duration of the Storyboard applied to elements leaving the panel.", 
					},
					new PropertyMetadata("FadeEnterAnimationSettings") {
						Description = "Gets or sets the fade animation settings used for elements entering the panel.", 
					},
					new PropertyMetadata("FadeEnterOpacity") {
						Description = "Gets or sets the fade animation starting opacity for elements entering the panel.", 
					},
					new PropertyMetadata("FadeLeaveAnimationSettings") {
						Description = "Gets or sets the fade animation settings used for elements leaving the panel.", 
					},
					new PropertyMetadata("FadeLeaveOpacity") {
						Description = "Gets or sets the fade animation ending opacity for elements leaving the panel.", 
					},
					new PropertyMetadata("MoveArrangeUpdateAnimationSettings") {
						Description = "Gets or sets the move animation settings used for elements updating in the panel due to rearrangement.", 
					},
					new PropertyMetadata("MoveEnterAnimationSettings") {
						Description = "Gets or sets the move animation settings used for elements entering the panel.", 
					},
					new PropertyMetadata("MoveEnterPoint") {
						Description = "Gets or sets the move animation starting point for elements entering the panel.", 
					},
					new PropertyMetadata("MoveLayoutUpdateAnimationSettings") {
						Description = "Gets or sets the move animation settings used for elements updating in the panel due to a layout logic change.",
					},
					new PropertyMetadata("MoveLeaveAnimationSettings") {
						Description = "Gets or sets the move animation settings used for elements leaving the panel.", 
					},
					new PropertyMetadata("MoveLeavePoint") {
						Description = "Gets or sets the move animation starting point for elements leaving the panel.", 
					},
					new PropertyMetadata("RotateEnterAnimationSettings") {
						Description = "Gets or sets the rotation animation settings used for elements entering the panel.", 
					},
					new PropertyMetadata("RotateEnterTotalAngle") {
						Description = "Gets or sets the animation's total angle of rotation for elements entering the panel.", 
					},
					new PropertyMetadata("RotateLeaveAnimationSettings") {
						Description = "Gets or sets the rotation animation settings used for elements leaving the panel.", 
					},
					new PropertyMetadata("RotateLeaveTotalAngle") {
						Description = "Gets or sets the animation's total angle of rotation for elements leaving the panel.", 
					},
					new PropertyMetadata("ScaleEnterAnimationSettings") {
						Description = "Gets or sets the scale animation settings used for elements entering the panel.", 
					},
					new PropertyMetadata("ScaleEnterUniformScale") {
						Description = "Gets or sets the scale animation starting value for elements entering the panel.", 
					},
					new PropertyMetadata("ScaleLeaveAnimationSettings") {
						Description = "Gets or sets the scale animation settings used for elements leaving the panel.", 
					},
					new PropertyMetadata("ScaleLeaveUniformScale") {
						Description = "Gets or sets the scale animation ending value for elements leaving the panel.", 
					},
					new PropertyMetadata("SizeArrangeUpdateAnimationSettings") {
						Description = "Gets or sets the size animation settings used for elements updating in the panel due to rearrangement.", 
					},
					new PropertyMetadata("SizeLayoutUpdateAnimationSettings") {
						Description = "Gets or sets the size animation settings used for elements updating in the panel due to a layout logic change.", 
					},
					new PropertyMetadata("TranslateEnterAnimationSettings") {
						Description = "Gets or sets the translate animation settings used for elements entering the panel.", 
					},
					new PropertyMetadata("TranslateEnterPoint") {
						Description = "Gets or sets the translate animation starting point for elements entering the panel.", 
					},
					new PropertyMetadata("TranslateLeaveAnimationSettings") {
						Description = "Gets or sets the translate animation settings used for elements leaving the panel.", 
					},
					new PropertyMetadata("TranslateLeavePoint") {
						Description = "Gets or sets the translate animation ending point for elements leaving the panel.", 
					},
				},
			};

			// Book is offered in the toolbox. Five of its names (IsFirstPageFront, Orientation,
			// PageDepth, PendingViewIndex and SelectedViewIndex) reappear under BookPanel with
			// wording adapted to the panel.
			yield return new TypeMetadata(TypeIdentifiers.Book) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("AnimationState") {
						// The descriptions mark read-only members with a leading Gets, such as
						// AnimationState, ViewCount and the SelectedFront and SelectedBack index
						// and item pairs. Settable members use Gets or sets, such as CornerRadius,
						// HotspotExtent, PageDepth and SelectedViewIndex.
						Description = "Gets the current animation state of the control.", 
					},
					new PropertyMetadata("CornerRadius") {
						Description = "Gets or sets a value that represents the degree to which the corners of a Book are rounded.", 
					},
					new PropertyMetadata("HotspotExtent") {
						Description = "Gets or sets the extent of the hot spot areas in the corners of the book.", 
					},
					new PropertyMetadata("IsFirstPageFront") {
						Description = "Gets or sets a value indicating whether the first page displayed by the book is front facing.", 
					},
					new PropertyMetadata("Orientation") {
						Description = "Gets or sets the orientation of the book.", 
					},
					new PropertyMetadata("PageDepth") { 
						Description = "Gets or sets the number of pages measured and arranged on the back and front sides of the book.", 
					},
					new PropertyMetadata("PendingViewIndex") {
						Description = "Gets or sets the index of the pending selected view.", 
					},
					new PropertyMetadata("SelectedBackIndex") {
						Description = "Gets the index of the item presented on the back facing page in the selected view.", 
					},
					new PropertyMetadata("SelectedBackItem") {
						Description = "Gets the item presented on the back facing page in the selected view.", 
					},
					new PropertyMetadata("SelectedFrontIndex") {
						Description = "Gets the index of the item presented on the front facing page in the selected view.", 
					},
					new PropertyMetadata("SelectedFrontItem") {
						Description = "Gets the item presented on the front facing page in the selected view.", 
					},
					new PropertyMetadata("SelectedViewIndex") {
						Description = "Gets or sets the index of the selected view.", 
					},
					new PropertyMetadata("ViewCount") {
						Description = "Gets the view count.", 
					},
				},
			};

			// BookPage has its own browsable entry, separate from Book, so it can be offered in
			// the toolbox on its own.
			yield return new TypeMetadata(TypeIdentifiers.BookPage) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("CornerRadius") {
						// Header and Footer each come with a Template and a TemplateSelector
						// entry. Face, Index, IsFirstPage, IsLastPage, IsReversePage and
						// IsSelected are described as read-only page state, while
						// IsBindingShadowVisible and CornerRadius are described as settable.
						Description = "Gets or sets a value that represents the degree to which the corners of a BookPage are rounded.", 
					},
					new PropertyMetadata("Face") {
						Description = "Gets a value that indicates if the page is back or front facing.", 
					},
					new PropertyMetadata("Footer") {
						Description = "Gets or sets the footer content.", 
					},
					new PropertyMetadata("FooterTemplate") {
						Description = "Gets or sets the DataTemplate used to present the footer content.", 
					},
					new PropertyMetadata("FooterTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector used to present the footer content.", 
					},
					new PropertyMetadata("Header") {
						Description = "Gets or sets the header content.", 
					},
					new PropertyMetadata("HeaderTemplate") {
						Description = "Gets or sets the DataTemplate used to present the header content.", 
					},
					new PropertyMetadata("HeaderTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector used to present the header content.", 
					},
					new PropertyMetadata("Index") {
						Description = "Gets the index of the page in the associated book control.", 
					},
					new PropertyMetadata("IsBindingShadowVisible") {
						Description = "Gets or sets a value indicating whether the binding shadow is visible.", 
					},
					new PropertyMetadata("IsFirstPage") {
						Description = "Gets a value that indicates if the page is the first page of the book.", 
					},
					new PropertyMetadata("IsLastPage") {
						Description = "Gets a value that indicates if the page is the last page of the book.", 
					},
					new PropertyMetadata("IsReversePage") {
						Description = "Gets a value that indicates if the page is on the reverse side of a visible page.", 
					},
					new PropertyMetadata("IsSelected") {
						Description = "Gets a value that indicates if the page is selected.", 
					},
				},
			};

			// BookPanel is hidden from the toolbox, but its properties still receive descriptions.
			yield return new TypeMetadata(TypeIdentifiers.BookPanel) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("IsFirstPageFront") {
						// These texts name the book panel rather than the book. The strings are
						// therefore not shared with the Book entry even where the property names
						// match, and must be edited separately.
						Description = "Gets or sets a value indicating whether the first page displayed by the book panel is front facing.", 
					},
					new PropertyMetadata("Orientation") {
						Description = "Gets or sets the orientation of the panel.", 
					},
					new PropertyMetadata("PageDepth") { 
						Description = "Gets or sets the number of pages measured and arranged on the back and front sides of the book panel.", 
					},
					new PropertyMetadata("PendingViewIndex") {
						Description = "Gets or sets the index of the pending selected view.", 
					},
					new PropertyMetadata("SelectedViewIndex") {
						Description = "Gets or sets the index of the selected view.", 
					},
				},
			};

			// FanPanel is browsable. Its list combines fan layout settings with the same scrolling
			// block used by AnimatedStackPanel and ZapPanel.
			yield return new TypeMetadata(TypeIdentifiers.FanPanel) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("BackAngleStep") { 
						// The step entries come in Fore and Back pairs for angle, offset and
						// opacity. They are described as applying to elements before and after the
						// focal element, scaled by distance from it. ForeElementLayoutPlacement
						// has no Back counterpart. FocalIndex and IsFocalIndexAutoBound also
						// appear under ZapPanel, with the type name in the description changed.
						Description = "Gets or sets a value used to increment the angle of elements after the focal element based on their distance.", 
					},
					new PropertyMetadata("BackOffsetStep") { 
						Description = "Gets or sets a value used to increment the X and Y coordinate of the elements after the focal element based on their distance.", 
					},
					new PropertyMetadata("BackOpacityStep") { 
						Description = "Gets or sets a value used to decrement the opacity of the elements after the focal element based on their distance.", 
					},
					new PropertyMetadata("FocalIndex") {
						Description = "Gets or sets the index of the focal child, which should be centered in the panel.",
					},
					new PropertyMetadata("ForeAngleStep") { 
						Description = "Gets or sets a value used to increment the angle of elements before the focal element based on their distance.", 
					},
					new PropertyMetadata("ForeElementLayoutPlacement") { 
						Description = "Gets or sets the placement of any elements before the focal element in the panel.", 
					},
					new PropertyMetadata("ForeOffsetStep") { 
						Description = "Gets or sets a value used to increment the X and Y coordinate of the elements before the focal element based on their distance.", 
					},
					new PropertyMetadata("ForeOpacityStep") { 
						Description = "Gets or sets a value used to decrement the opacity of the elements before the focal element based on their distance.", 
					},
					new PropertyMetadata("IsFocalIndexAutoBound") {
						Description = "Gets or sets a value indicating whether the FanPanel.FocalIndex property is automatically bound to the associated Selector.Selector.SelectedIndex property when used as an items host.", 
					},
					new PropertyMetadata("CanHorizontallyScroll") {
						Description = "Gets or sets a value that indicates whether scrolling on the horizontal axis is possible.", 
					},
					new PropertyMetadata("CanVerticallyScroll") {
						Description = "Gets or sets a value that indicates whether scrolling on the vertical axis is possible.", 
					},
					new PropertyMetadata("ExtentHeight") {
						Description = "Gets the vertical size of the extent.", 
					},
					new PropertyMetadata("ExtentWidth") {
						Description = "Gets the horizontal size of the extent.", 
					},
					new PropertyMetadata("HorizontalOffset") {
						Description = "Gets the horizontal offset of the scrolled content.", 
					},
					new PropertyMetadata("ScrollOwner") {
						Description = "Gets or sets a ScrollViewer element that controls scrolling behavior.", 
					},
					new PropertyMetadata("VerticalOffset") {
						Description = "Gets the vertical offset of the scrolled content.", 
					},
					new PropertyMetadata("ViewportHeight") {
						Description = "Gets the vertical size of the viewport for this content.", 
					},
					new PropertyMetadata("ViewportWidth") {
						Description = "Gets the horizontal size of the viewport for this content.", 
					},
				},
			};

			// InertiaScrollViewer is browsable and lists only its own members, with no copy of the
			// panels' scrolling block.
			yield return new TypeMetadata(TypeIdentifiers.InertiaScrollViewer) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("EasingFunction") {
						// Unlike the panel entries, HorizontalOffset and VerticalOffset here are
						// described as settable. Descriptions are separate strings for each type,
						// so one property name can carry different text on different types.
						Description = "Gets or sets the easing function.", 
					},
					new PropertyMetadata("HorizontalOffset") {
						Description = "Gets or sets the horizontal offset.", 
					},
					new PropertyMetadata("HorizontalScrollBarVisibility") {
						Description = "Gets or sets the horizontal scroll bar visibility.", 
					},
					new PropertyMetadata("VelocityDistanceRatio") {
						Description = "Gets or sets the velocity / distance ratio.", 
					},
					new PropertyMetadata("VelocityTimeRatio") {
						Description = "Gets or sets the velocity / time ratio.", 
					},
					new PropertyMetadata("VerticalOffset") {
						Description = "Gets or sets the vertical offset.", 
					},
					new PropertyMetadata("VerticalScrollBarVisibility") {
						Description = "Gets or sets the vertical scroll bar visibility.", 
					},
				},
			};

			// MultiColumnPanel is browsable and describes four column-layout properties.
			yield return new TypeMetadata(TypeIdentifiers.MultiColumnPanel) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("CanRemoveEmptyColumns") {
						// The descriptions tie ColumnMinWidth to when another column may be added
						// and let MaxColumnCount cap the number of columns. CanRemoveEmptyColumns
						// lets the remaining columns take up the width of empty ones.
						Description = "Gets or sets whether columns without any items can be removed, with remaining columns filling in, thereby maximizing use of available width.", 
					},
					new PropertyMetadata("ColumnMargin") {
						Description = "Gets or sets the margin width between columns.", 
					},
					new PropertyMetadata("ColumnMinWidth") {
						Description = "Gets or sets the minimum column width needed for another column to be added.", 
					},
					new PropertyMetadata("MaxColumnCount") {
						Description = "Gets or sets the maximum column count.", 
					},
				},
			};

			// SettingsCard is browsable. Many of its names and texts are shared with
			// SettingsExpander and SettingsGroup, but each entry here holds its own strings.
			yield return new TypeMetadata(TypeIdentifiers.SettingsCard) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("ActionIcon") {
						// ActionIcon, Description, Header and HeaderIcon each have a content
						// entry, Template and TemplateSelector entries, and a matching Is…Visible
						// flag. The texts refer to these by qualified names such as
						// SettingsCard.ActionIcon. IsClickEnabled, IsWrapped and WrapThreshold
						// complete the list.
						Description = "The content for the action icon.", 
					},
					new PropertyMetadata("ActionIconTemplate") {
						Description = "The template used to display the SettingsCard.ActionIcon.", 
					},
					new PropertyMetadata("ActionIconTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsCard.ActionIcon.", 
					},
					new PropertyMetadata("CornerRadius") {
						Description = "The corner radius of the element.", 
					},
					new PropertyMetadata("Description") {
						Description = "The setting description.", 
					},
					new PropertyMetadata("DescriptionTemplate") {
						Description = "The template used to display the SettingsCard.Description.", 
					},
					new PropertyMetadata("DescriptionTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsCard.Description.", 
					},
					new PropertyMetadata("Header") {
						Description = "The content for the header.", 
					},
					new PropertyMetadata("HeaderIcon") {
						Description = "The content for the header icon.", 
					},
					new PropertyMetadata("HeaderIconTemplate") {
						Description = "The template used to display the SettingsCard.HeaderIcon.", 
					},
					new PropertyMetadata("HeaderIconTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsCard.HeaderIcon.", 
					},
					new PropertyMetadata("HeaderTemplate") {
						Description = "The template used to display the SettingsCard.Header.", 
					},
					new PropertyMetadata("HeaderTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsCard.Header.", 
					},
					new PropertyMetadata("IsActionIconVisible") {
						Description = "Indicates if the action icon is visible.", 
					},
					new PropertyMetadata("IsClickEnabled") {
						Description = "Indicates if clicking the card is enabled.", 
					},
					new PropertyMetadata("IsDescriptionVisible") {
						Description = "Indicates if the description is visible.", 
					},
					new PropertyMetadata("IsHeaderIconVisible") {
						Description = "Indicates if the header icon is visible.", 
					},
					new PropertyMetadata("IsHeaderVisible") {
						Description = "Indicates if the header is visible.", 
					},
					new PropertyMetadata("IsWrapped") {
						Description = "Indicates if the content is wrapped.", 
					},
					new PropertyMetadata("WrapThreshold") {
						Description = "The width threshold at which the card will be wrapped.", 
					},
				},
			};

			// SettingsExpander repeats the card's CornerRadius, Description, Header, HeaderIcon,
			// visibility and wrapping entries. It drops the action icon and click entries and adds
			// Content, expansion, animation and items header and footer entries.
			yield return new TypeMetadata(TypeIdentifiers.SettingsExpander) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("Content") {
						// Content has a Template and a TemplateSelector entry like the other
						// content slots. HasContent is described as read-only and reflecting
						// whether Content is non-null.
						Description = "The setting content.", 
					},
					new PropertyMetadata("ContentTemplate") {
						Description = "The template used to display the SettingsExpander.Content.", 
					},
					new PropertyMetadata("ContentTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsExpander.Content.", 
					},
					new PropertyMetadata("CornerRadius") {
						Description = "The corner radius of the element.", 
					},
					new PropertyMetadata("Description") {
						Description = "The setting description.", 
					},
					new PropertyMetadata("DescriptionTemplate") {
						Description = "The template used to display the SettingsExpander.Description.", 
					},
					new PropertyMetadata("DescriptionTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsExpander.Description.", 
					},
					new PropertyMetadata("HasContent") {
						Description = "Gets a value indicating whether SettingsExpander.Content has a non-null value.", 
					},
					new PropertyMetadata("Header") {
						Description = "The content for the header.", 
					},
					new PropertyMetadata("HeaderIcon") {
						Description = "The content for the header icon.", 
					},
					new PropertyMetadata("HeaderIconTemplate") {
						Description = "The template used to display the SettingsExpander.HeaderIcon.", 
					},
					new PropertyMetadata("HeaderIconTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsExpander.HeaderIcon.", 
					},
					new PropertyMetadata("HeaderTemplate") {
						Description = "The template used to display the SettingsExpander.Header.", 
					},
					new PropertyMetadata("HeaderTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsExpander.Header.", 
					},
					new PropertyMetadata("IsAnimationEnabled") {
						Description = "Whether animation is enabled.", 
					},
					new PropertyMetadata("IsDescriptionVisible") {
						Description = "Indicates if the description is visible.", 
					},
					new PropertyMetadata("IsExpanded") {
						Description = "Indictes whether the expander is open and visible.", 
					},
					new PropertyMetadata("IsHeaderIconVisible") {
						Description = "Indicates if the header icon is visible.", 
					},
					new PropertyMetadata("IsHeaderVisible") {
						Description = "Indicates if the header is visible.", 
					},
					new PropertyMetadata("IsItemsFooterVisible") {
						Description = "Indicates if the items footer is visible.", 
					},
					new PropertyMetadata("IsItemsHeaderVisible") {
						Description = "Indicates if the items header is visible.", 
					},
					new PropertyMetadata("IsWrapped") {
						Description = "Indicates if the content is wrapped.", 
					},
					new PropertyMetadata("ItemsFooter") {
						Description = "The content displayed below the items.", 
					},
					new PropertyMetadata("ItemsFooterTemplate") {
						Description = "The template used to display the SettingsExpander.ItemsFooter.", 
					},
					new PropertyMetadata("ItemsFooterTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsExpander.ItemsFooter.", 
					},
					new PropertyMetadata("ItemsHeader") {
						Description = "The content displayed above the items.", 
					},
					new PropertyMetadata("ItemsHeaderTemplate") {
						Description = "The template used to display the SettingsExpander.ItemsHeader.", 
					},
					new PropertyMetadata("ItemsHeaderTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsExpander.ItemsHeader.", 
					},
					new PropertyMetadata("WrapThreshold") {
						Description = "The width threshold at which the card will be wrapped.", 
					},
				},
			};

			// SettingsGroup is browsable and has no icon, wrapping or corner radius entries. It
			// shares the Description, Header and items header and footer slots with
			// SettingsExpander.
			yield return new TypeMetadata(TypeIdentifiers.SettingsGroup) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("Description") {
						// Description, Header, ItemsHeader and ItemsFooter each follow the
						// content, Template and TemplateSelector pattern. Spacing is settable,
						// while SpacingThickness is described as read-only, derived by applying
						// Spacing uniformly to all four sides.
						Description = "The setting description.", 
					},
					new PropertyMetadata("DescriptionTemplate") {
						Description = "The template used to display the SettingsGroup.Description.", 
					},
					new PropertyMetadata("DescriptionTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsGroup.Description.", 
					},
					new PropertyMetadata("Header") {
						Description = "The content for the header.", 
					},
					new PropertyMetadata("HeaderTemplate") {
						Description = "The template used to display the SettingsGroup.Header.", 
					},
					new PropertyMetadata("HeaderTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsGroup.Header.", 
					},
					new PropertyMetadata("IsAnimationEnabled") {
						Description = "Whether animation is enabled.", 
					},
					new PropertyMetadata("IsDescriptionVisible") {
						Description = "Indicates if the description is visible.", 
					},
					new PropertyMetadata("IsHeaderVisible") {
						Description = "Indicates if the header is visible.", 
					},
					new PropertyMetadata("IsItemsFooterVisible") {
						Description = "Indicates if the items footer is visible.", 
					},
					new PropertyMetadata("IsItemsHeaderVisible") {
						Description = "Indicates if the items header is visible.", 
					},
					new PropertyMetadata("ItemsFooter") {
						Description = "The content displayed below the items.", 
					},
					new PropertyMetadata("ItemsFooterTemplate") {
						Description = "The template used to display the SettingsGroup.ItemsFooter.", 
					},
					new PropertyMetadata("ItemsFooterTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsGroup.ItemsFooter.", 
					},
					new PropertyMetadata("ItemsHeader") {
						Description = "The content displayed above the items.", 
					},
					new PropertyMetadata("ItemsHeaderTemplate") {
						Description = "The template used to display the SettingsGroup.ItemsHeader.", 
					},
					new PropertyMetadata("ItemsHeaderTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for SettingsGroup.ItemsHeader.", 
					},
					new PropertyMetadata("Spacing") {
						Description = "The amount of spacing between items.", 
					},
					new PropertyMetadata("SpacingThickness") {
						Description = "Gets a Thickness where the SettingsGroup.Spacing has been uniformly applied to all sides.", 
					},
				},
			};

			// SwitchPanel is browsable and describes selection of one panel from its Panels
			// collection.
			yield return new TypeMetadata(TypeIdentifiers.SwitchPanel) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("ActiveIndex") {
						// ActiveIndex is the settable selector, and ActivePanel is described as
						// the read-only result of that index. ArrangeAnimationResolved appears
						// here and again under PanelBase with the same text.
						Description = "Gets or sets the index of the PanelBase from the SwitchPanel.Panels collection that is active.", 
					},
					new PropertyMetadata("ActivePanel") {
						Description = "Gets the PanelBase from the SwitchPanel.Panels collection that is active.", 
					},
					new PropertyMetadata("ArrangeAnimationResolved") {
						Description = "Gets resolved IArrangeAnimation that controls the animation of elements when arranging.", 
					},
					new PropertyMetadata("Panels") {
						Description = "Gets or sets the panels that can be used to layout the children.", 
					},
				},
			};

			// TaskBoard is browsable and carries parallel Card and Column entries for dragging,
			// corner radius, spacing and rotation angle.
			yield return new TypeMetadata(TypeIdentifiers.TaskBoard) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("CanCardsDrag") {
						// CardDragRotationAngle, ColumnDragRotationAngle and HasFooter are
						// described as read-only; the rest are settable. ColumnItemsSourcePath
						// names a property on the column view model that supplies each column's
						// cards. FooterTemplate has no selector entry here, unlike the item header
						// and footer templates.
						Description = "Gets or sets whether cards can be dragged and reordered.", 
					},
					new PropertyMetadata("CanColumnsDrag") {
						Description = "Gets or sets whether columns can be dragged and reordered.", 
					},
					new PropertyMetadata("CardContainerStyle") {
						Description = "Gets or sets the Style to use for card containers.", 
					},
					new PropertyMetadata("CardContainerStyleSelector") {
						Description = "Gets or sets the StyleSelector to use for card containers.", 
					},
					new PropertyMetadata("CardCornerRadius") {
						Description = "Gets or sets the card corner radius.", 
					},
					new PropertyMetadata("CardDragRotationAngle") {
						Description = "Gets the angle at which cards should be rotated when dragged.", 
					},
					new PropertyMetadata("CardSpacing") {
						Description = "Gets or sets the spacing between cards.", 
					},
					new PropertyMetadata("CardTemplate") {
						Description = "Gets or sets the DataTemplate to use for cards.", 
					},
					new PropertyMetadata("CardTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for cards.", 
					},
					new PropertyMetadata("ColumnCornerRadius") {
						Description = "Gets or sets the column corner radius.", 
					},
					new PropertyMetadata("ColumnDragRotationAngle") {
						Description = "Gets the angle at which columns should be rotated when dragged.", 
					},
					new PropertyMetadata("ColumnItemsSourcePath") {
						Description = "Gets or sets the name of the property on the columns view model that provides the items source for the cards.", 
					},
					new PropertyMetadata("ColumnPadding") {
						Description = "Gets or sets the column padding.", 
					},
					new PropertyMetadata("ColumnSpacing") {
						Description = "Gets or sets the spacing between columns.", 
					},
					new PropertyMetadata("FooterTemplate") {
						Description = "Gets or sets the DataTemplate to use for a footer.", 
					},
					new PropertyMetadata("HasFooter") {
						Description = "Gets whether the board should display a footer.", 
					},
					new PropertyMetadata("ItemFooterTemplate") {
						Description = "Gets or sets the DataTemplate to use for column footers.", 
					},
					new PropertyMetadata("ItemFooterTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for column footers.", 
					},
					new PropertyMetadata("ItemHeaderTemplate") {
						Description = "Gets or sets the DataTemplate to use for column headers.", 
					},
					new PropertyMetadata("ItemHeaderTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for column headers.",
					},
				},
			};

			// TaskCard is hidden from the toolbox but still lists descriptions for its properties.
			yield return new TypeMetadata(TypeIdentifiers.TaskCard) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("ArrangeHeightAnimated") {
						// The four Arrange…Animated entries here and under TaskColumn are the only
						// ones in the table that set IsBrowsable to false. They still carry a
						// description, so hiding a property and describing it are separate
						// settings on each PropertyMetadata.
						Description = "Gets or sets the arrange height of the element. This property is for internal use only.", 
						IsBrowsable = false,
					},
					new PropertyMetadata("ArrangeWidthAnimated") {
						Description = "Gets or sets the arrange width of the element. This property is for internal use only.", 
						IsBrowsable = false,
					},
					new PropertyMetadata("ArrangeXAnimated") {
						Description = "Gets or sets the arrange x-coordinate of the element. This property is for internal use only.", 
						IsBrowsable = false,
					},
					new PropertyMetadata("ArrangeYAnimated") {
						Description = "Gets or sets the arrange y-coordinate of the element. This property is for internal use only.", 
						IsBrowsable = false,
					},
					new PropertyMetadata("CornerRadius") {
						Description = "Gets or sets the corner radius.", 
					},
					new PropertyMetadata("IsDragging") {
						Description = "Gets whether the control is currently being dragged.", 
					},
				},
			};

			// TaskColumn is hidden from the toolbox. Its CardCornerRadius and CardSpacing entries
			// reuse TaskBoard's texts.
			yield return new TypeMetadata(TypeIdentifiers.TaskColumn) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("ArrangeHeightAnimated") {
						// These four hidden Arrange…Animated entries mirror TaskCard's, with the
						// same names, texts and IsBrowsable value. Keep both lists in step when
						// one changes.
						Description = "Gets or sets the arrange height of the element. This property is for internal use only.", 
						IsBrowsable = false,
					},
					new PropertyMetadata("ArrangeWidthAnimated") {
						Description = "Gets or sets the arrange width of the element. This property is for internal use only.", 
						IsBrowsable = false,
					},
					new PropertyMetadata("ArrangeXAnimated") {
						Description = "Gets or sets the arrange x-coordinate of the element. This property is for internal use only.", 
						IsBrowsable = false,
					},
					new PropertyMetadata("ArrangeYAnimated") {
						Description = "Gets or sets the arrange y-coordinate of the element. This property is for internal use only.", 
						IsBrowsable = false,
					},
					new PropertyMetadata("CardCornerRadius") {
						Description = "Gets or sets the card corner radius.", 
					},
					new PropertyMetadata("CardSpacing") {
						Description = "Gets or sets the spacing between cards.", 
					},
					new PropertyMetadata("CornerRadius") {
						Description = "Gets or sets the corner radius.", 
					},
					new PropertyMetadata("FooterTemplate") {
						Description = "Gets or sets the DataTemplate to use for the column footer.", 
					},
					new PropertyMetadata("FooterTemplateSelector") {
						Description = "Gets or sets the DataTemplateSelector to use for the column footer.", 
					},
					new PropertyMetadata("HasFooter") {
						Description = "Gets whether the column should display a footer.", 
					},
					new PropertyMetadata("IsDragging") {
						Description = "Gets whether the control is currently being dragged.", 
					},
					new PropertyMetadata("RotationAngle") {
						Description = "Gets or sets the current rotation angle of the control.", 
					},
				},
			};

			// ZapPanel is browsable. Its list combines the orientation entries of
			// AnimatedStackPanel, the focal entries of FanPanel and the shared scrolling block.
			yield return new TypeMetadata(TypeIdentifiers.ZapPanel) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("AreChildrenWrapped") {
						// AreChildrenWrapped appears only under this type. It is described as
						// wrapping items around the one currently centered.
						Description = "Gets or sets a value indicating whether the child items are wrapped around the item currently centered.", 
					},
					new PropertyMetadata("FocalIndex") {
						Description = "Gets or sets the index of the focal child, which should be centered in the panel.",
					},
					new PropertyMetadata("HasLogicalOrientation") {
						Description = "Gets a value that indicates whether this Panel arranges its descendants in a single dimension.", 
					},
					new PropertyMetadata("IsFocalIndexAutoBound") {
						Description = "Gets or sets a value indicating whether the ZapPanel.FocalIndex property is automatically bound to the associated Selector.Selector.SelectedIndex property when used as an items host.", 
					},
					new PropertyMetadata("LogicalOrientation") {
						Description = "The ZapPanel.Orientation of the panel, if the panel supports layout in only a single dimension.", 
					},
					new PropertyMetadata("Orientation") {
						Description = "Gets or sets the orientation that the child elements are arranged.", 
					},
					new PropertyMetadata("CanHorizontallyScroll") {
						Description = "Gets or sets a value that indicates whether scrolling on the horizontal axis is possible.", 
					},
					new PropertyMetadata("CanVerticallyScroll") {
						Description = "Gets or sets a value that indicates whether scrolling on the vertical axis is possible.", 
					},
					new PropertyMetadata("ExtentHeight") {
						Description = "Gets the vertical size of the extent.", 
					},
					new PropertyMetadata("ExtentWidth") {
						Description = "Gets the horizontal size of the extent.", 
					},
					new PropertyMetadata("HorizontalOffset") {
						Description = "Gets the horizontal offset of the scrolled content.", 
					},
					new PropertyMetadata("ScrollOwner") {
						Description = "Gets or sets a ScrollViewer element that controls scrolling behavior.", 
					},
					new PropertyMetadata("VerticalOffset") {
						Description = "Gets the vertical offset of the scrolled content.", 
					},
					new PropertyMetadata("ViewportHeight") {
						Description = "Gets the vertical size of the viewport for this content.", 
					},
					new PropertyMetadata("ViewportWidth") {
						Description = "Gets the horizontal size of the viewport for this content.", 
					},
				},
			};

			// From here on, every entry has IsToolboxBrowsable set to false. Like AnimatedCanvas,
			// OpacityAnimationProxy adds no property entries.
			yield return new TypeMetadata(TypeIdentifiers.OpacityAnimationProxy) {
				IsToolboxBrowsable = false,
			};

			// PanelBase is hidden from the toolbox. Its entries describe the arrangement and
			// leaving-children members.
			yield return new TypeMetadata(TypeIdentifiers.PanelBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("ArrangeAnimation") {
						// ArrangeAnimation is settable, and ArrangeAnimationResolved is the
						// read-only resolved value, with the same text as under SwitchPanel.
						// IsLayoutUpdatePending, HasLeavingChildren, LeavingChildren and
						// VisualChildrenCount are all described as read-only.
						Description = "Gets or sets the IArrangeAnimation that controls the animation of elements when arranging.", 
					},
					new PropertyMetadata("ArrangeAnimationResolved") {
						Description = "Gets resolved IArrangeAnimation that controls the animation of elements when arranging.", 
					},
					new PropertyMetadata("IsLayoutUpdatePending") {
						Description = "Gets a value indicating whether a change to the layout logic has changed and the elements have yet to be arranged.", 
					},
					new PropertyMetadata("AreLeavingElementsAnimated") {
						Description = "Gets or sets a value indicating whether elements that are leaving the panel will be automatically animated.", 
					},
					new PropertyMetadata("HasLeavingChildren") {
						Description = "Gets a value indicating whether there are any children that are leaving the panel.", 
					},
					new PropertyMetadata("LeavingChildren") {
						Description = "Gets the children that are currently leaving the panel.", 
					},
					new PropertyMetadata("VisualChildrenCount") {
						Description = "Gets the number of child Visual objects in this instance of Panel.", 
					},
				},
			};

			// RenderTransformAnimationProxy gets only the toolbox flag and no property entries.
			yield return new TypeMetadata(TypeIdentifiers.RenderTransformAnimationProxy) {
				IsToolboxBrowsable = false,
			};

			// SettingsExpanderToggleButton is likewise hidden from the toolbox and has no property
			// entries.
			yield return new TypeMetadata(TypeIdentifiers.SettingsExpanderToggleButton) {
				IsToolboxBrowsable = false,
			};

			// TaskCardPanel is hidden from the toolbox and describes only Orientation.
			yield return new TypeMetadata(TypeIdentifiers.TaskCardPanel) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Orientation") {
						// The text names the owning type, so it is not shared with
						// TaskColumnPanel's otherwise matching entry.
						Description = "Gets or sets the TaskCardPanel.Orientation of the child element layout.",
					},
				},
			};

			// TaskColumnPanel is the last entry yielded; after it the iterator ends and the
			// sequence completes.
			yield return new TypeMetadata(TypeIdentifiers.TaskColumnPanel) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Orientation") {
						// This text mirrors TaskCardPanel's, with the type name swapped in.
						Description = "Gets or sets the TaskColumnPanel.Orientation of the child element layout.",
					},
				},
			};
		}
	}
}
