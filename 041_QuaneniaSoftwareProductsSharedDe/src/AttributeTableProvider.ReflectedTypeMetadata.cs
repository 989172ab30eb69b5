/*
 * Gives the designer one metadata entry for each listed control or helper type, as a lazily
 * yielded sequence. An entry may hide its type from the toolbox, list descriptions for named
 * properties, or mark properties as not browsable. An entry with no initializer carries only the
 * type. The method reads no state, so every enumeration yields the same entries in the same order,
 * and each entry is built only when the caller advances to it.
 */
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Shared.Design
{
	public partial class AttributeTableProvider : AttributeTableProviderBase
	{
		/// <summary>
		/// Returns one entry for each type in <see cref="TypeIdentifiers" />. Toolbox visibility and
		/// property descriptions are those the older-API designer of the same product (part 031)
		/// gives the type; a type that designer does not describe gets an entry without them.
		/// </summary>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata()
		{
			// Only the toolbox flag is set, to false. No property list is given, so this window
			// type gets nothing beyond being kept out of the toolbox.
			yield return new TypeMetadata(TypeIdentifiers.LicenseWindow)
			{
				IsToolboxBrowsable = false,
			};
			// Same form as the entry above: hidden from the toolbox and no property list.
			yield return new TypeMetadata(TypeIdentifiers.QuaneniaLogo)
			{
				IsToolboxBrowsable = false,
			};
			// A bare entry with no toolbox flag and no properties, so the only thing recorded for
			// this type is its presence in the sequence.
			yield return new TypeMetadata(TypeIdentifiers.AdvancedTextBlock);
			// Each PropertyMetadata names a member with a plain string, which the compiler does
			// not check. If a control property is renamed, the stale string stays here and the
			// build still succeeds. This list hides nothing; all nine entries carry a description.
			yield return new TypeMetadata(TypeIdentifiers.AnimatedExpander)
			{
				Properties =
				{
					new PropertyMetadata("CanMeasureCollapsedContent") { Description = "Whether the expander will use the width measurement of collapsed content when calculating its own width." },
					new PropertyMetadata("CollapseDuration") { Description = "The Duration of the collapse animation." },
					new PropertyMetadata("ExpandDuration") { Description = "The Duration of the expand animation." },
					new PropertyMetadata("HeaderContextMenu") { Description = "The context menu used for the header." },
					new PropertyMetadata("HeaderCornerRadius") { Description = "The corner radius used by the header." },
					new PropertyMetadata("HeaderPadding") { Description = "The Thickness of the padding around header content." },
					new PropertyMetadata("IsAutoCollapseOnBlurEnabled") { Description = "Whether the expander will auto-collapse when focus leaves it." },
					new PropertyMetadata("IsAutoExpandOnFocusEnabled") { Description = "Whether the expander will auto-expand when focus enters it." },
					new PropertyMetadata("IsAutoFocusOnExpandEnabled") { Description = "Whether focus will attempt to be set in the content of the expander following the completion of the expansion animation." },
				},
			};
			// Shares its CollapseDuration and ExpandDuration wording with the expander above, but
			// each type keeps its own copy. Changing the text therefore means editing both
			// entries.
			yield return new TypeMetadata(TypeIdentifiers.AnimatedExpanderDecorator)
			{
				Properties =
				{
					new PropertyMetadata("CollapseDuration") { Description = "The Duration of the collapse animation." },
					new PropertyMetadata("CollapsedVisibility") { Description = "The visibility of the decorator when it is not expanded." },
					new PropertyMetadata("ExpandDirection") { Description = "The ExpandDirection of the expansion." },
					new PropertyMetadata("ExpandDuration") { Description = "The Duration of the expand animation." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Whether animations are enabled for an element, when supported." },
					new PropertyMetadata("IsExpanded") { Description = "Whether the contents of the decorator are expanded." },
				},
			};
			// IsCompleted gets IsBrowsable false and no text, while the other seven properties are
			// described. Many entries below follow the same split: a state flag is hidden and the
			// settings are described.
			yield return new TypeMetadata(TypeIdentifiers.AnimatedProgressBar)
			{
				Properties =
				{
					new PropertyMetadata("DecreaseDuration") { Description = "The Duration of the decrease animation." },
					new PropertyMetadata("IncreaseDuration") { Description = "The Duration of the increase animation." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Whether the progress bar should animate Value changes." },
					new PropertyMetadata("IsCompleted") { IsBrowsable = false },
					new PropertyMetadata("IsContinuous") { Description = "Whether the progress bar should render a continuous or segmented indicator." },
					new PropertyMetadata("IsIndeterminate") { Description = "Whether the progress bar shows actual values or generic, continuous progress feedback." },
					new PropertyMetadata("Orientation") { Description = "The orientation of the progress bar." },
					new PropertyMetadata("State") { Description = "The state of the progress bar: normal, paused, or error." },
				},
			};
			// The property named Description is an ordinary member of the avatar. The first string
			// is that property's name, and the initializer's Description is the text shown for it.
			// Only IsEmpty is hidden.
			yield return new TypeMetadata(TypeIdentifiers.Avatar)
			{
				Properties =
				{
					new PropertyMetadata("CornerRadius") { Description = "The CornerRadius for the control's border." },
					new PropertyMetadata("Description") { Description = "The string description that can derive initials for the ContentControl.Content property, and is also used as tooltip content by default." },
					new PropertyMetadata("EmptyContentTemplate") { Description = "The DataTemplate to use when there is no content." },
					new PropertyMetadata("IsEmpty") { IsBrowsable = false },
					new PropertyMetadata("TextAppearanceKind") { Description = "A AvatarTextAppearanceKind value indicating how the control's background and foreground appearance can be dynamically changed based on any text assigned to the Content property." },
				},
			};
			// Only IsOverflowed is hidden. The seven other properties, OverflowedItemCount among
			// them, carry descriptions.
			yield return new TypeMetadata(TypeIdentifiers.AvatarGroup)
			{
				Properties =
				{
					new PropertyMetadata("CornerRadius") { Description = "The CornerRadius for the control's border." },
					new PropertyMetadata("IsOverflowed") { IsBrowsable = false },
					new PropertyMetadata("ItemLength") { Description = "The uniform width and height to apply to all child avatar items." },
					new PropertyMetadata("MaxInlineCount") { Description = "The maximum number of items that can appear inline within the group." },
					new PropertyMetadata("OverflowedItemCount") { Description = "The number of overflowed items." },
					new PropertyMetadata("OverflowKind") { Description = "An AvatarGroupOverflowKind value indicating how the control should handle overflow scenarios." },
					new PropertyMetadata("OverflowStringFormat") { Description = "The string format to use for displaying the AvatarGroup.OverflowedItemCount on the overflow button." },
					new PropertyMetadata("OverlapPercentage") { Description = "The horizontal overlap percentage between items." },
				},
			};
			// The DotLength text escapes its inner quotes with backslashes, so the word dot
			// appears in plain double quotes. IsEffectivelyDot is hidden and the other five are
			// described.
			yield return new TypeMetadata(TypeIdentifiers.Badge)
			{
				Properties =
				{
					new PropertyMetadata("CornerRadius") { Description = "The corner radius of the element." },
					new PropertyMetadata("DotLength") { Description = "The width and height of the \"dot\" element when displayed as BadgeKind.Dot." },
					new PropertyMetadata("IsActive") { Description = "Indicates if the badge is currently active." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Whether animations are enabled for an element, when supported." },
					new PropertyMetadata("IsEffectivelyDot") { IsBrowsable = false },
					new PropertyMetadata("Kind") { Description = "Indicates the kind of badge to be displayed." },
				},
			};
			// Of the card's properties, only the three Has* flags (HasFooterSeparation,
			// HasHeaderContent and HasHeaderSeparation) are hidden. The property named Badge is
			// content placed on the card and is unrelated to the Badge type's own entry above. The
			// texts here use a "Gets or sets" style, unlike the shorter wording of most other
			// types.
			yield return new TypeMetadata(TypeIdentifiers.Card)
			{
				Properties =
				{
					new PropertyMetadata("Badge") { Description = "Gets or sets a Badge control to adorn the card." },
					new PropertyMetadata("BadgeHorizontalAlignment") { Description = "Gets or sets the horizontal alignment of the Card.Badge adornment." },
					new PropertyMetadata("BadgeHorizontalOffset") { Description = "Gets or sets the horizontal offset of the Card.Badge adornment." },
					new PropertyMetadata("BadgeVerticalAlignment") { Description = "Gets or sets the vertical alignment of the Card.Badge adornment." },
					new PropertyMetadata("BadgeVerticalOffset") { Description = "Gets or sets the vertical offset of the Card.Badge adornment." },
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the CornerRadius applied to the control." },
					new PropertyMetadata("Cover") { Description = "Gets or sets the content for the cover." },
					new PropertyMetadata("CoverDock") { Description = "Gets or sets the dock location for the cover." },
					new PropertyMetadata("CoverTemplate") { Description = "Gets or sets the template used to display the Card.Cover." },
					new PropertyMetadata("CoverTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the Card.Cover." },
					new PropertyMetadata("Description") { Description = "Gets or sets the description associated with the card which, by default, may be used to populate the header." },
					new PropertyMetadata("DescriptionStyle") { Description = "Gets or sets the Style applied to the description." },
					new PropertyMetadata("Footer") { Description = "Gets or sets the content for the footer." },
					new PropertyMetadata("FooterBackground") { Description = "Gets or sets the brush used for the background of the footer." },
					new PropertyMetadata("FooterBorderBrush") { Description = "Gets or sets the brush used for the border of the footer." },
					new PropertyMetadata("FooterBorderThickness") { Description = "Gets or sets the thickness of footer border." },
					new PropertyMetadata("FooterForeground") { Description = "Gets or sets the brush used for the foreground of the footer." },
					new PropertyMetadata("FooterTemplate") { Description = "Gets or sets the template used to display the Card.Footer." },
					new PropertyMetadata("FooterTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the Card.Footer." },
					new PropertyMetadata("HasFooterSeparation") { IsBrowsable = false },
					new PropertyMetadata("HasHeaderContent") { IsBrowsable = false },
					new PropertyMetadata("HasHeaderSeparation") { IsBrowsable = false },
					new PropertyMetadata("Header") { Description = "Gets or sets the content for the header." },
					new PropertyMetadata("HeaderTemplate") { Description = "Gets or sets the template used to display the Card.Header." },
					new PropertyMetadata("HeaderTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the Card.Header." },
					new PropertyMetadata("HeaderBackground") { Description = "Gets or sets the brush used for the background of the header." },
					new PropertyMetadata("HeaderBorderBrush") { Description = "Gets or sets the brush used for the border of the header." },
					new PropertyMetadata("HeaderBorderThickness") { Description = "Gets or The thickness of header border." },
					new PropertyMetadata("HeaderForeground") { Description = "Gets or sets the brush used for the foreground of the header." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Gets or sets whether animations are enabled for an element, when supported." },
					new PropertyMetadata("IsClickEnabled") { Description = "Gets or sets if clicking the card is enabled." },
					new PropertyMetadata("IsCoverVisible") { Description = "Gets or sets if the cover is visible." },
					new PropertyMetadata("IsFooterVisible") { Description = "Gets or sets if the footer is visible." },
					new PropertyMetadata("IsHeaderVisible") { Description = "Gets or sets if the header is visible." },
					new PropertyMetadata("IsThumbnailVisible") { Description = "Gets or sets if the thumbnail is visible." },
					new PropertyMetadata("Thumbnail") { Description = "Gets or sets the content for the thumbnail." },
					new PropertyMetadata("ThumbnailStyle") { Description = "Gets or sets the Style applied to the thumbnail." },
					new PropertyMetadata("ThumbnailTemplate") { Description = "Gets or sets the template used to display the Card.Thumbnail." },
					new PropertyMetadata("ThumbnailTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the Card.Thumbnail." },
					new PropertyMetadata("Title") { Description = "Gets or sets the title associated with the card which, by default, may be used to populate the header." },
					new PropertyMetadata("TitleStyle") { Description = "Gets or sets the Style applied to the title." },
				},
			};
			// Percentage is described as a fraction from 0.0 to 1.0, so a half-done bar reads 0.5,
			// not 50. HasProgressText, a Has* flag, is described here rather than hidden, unlike
			// the Has* flags of Card.
			yield return new TypeMetadata(TypeIdentifiers.CircularProgressBar)
			{
				Properties =
				{
					new PropertyMetadata("EndAngle") { Description = "The indicator end angle in degrees." },
					new PropertyMetadata("HasProgressText") { Description = "Whether the control currently can display progress text." },
					new PropertyMetadata("IndicatorBrush") { Description = "The Brush to use for rendering the progress bar indicator." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Whether animations are enabled for an element, when supported." },
					new PropertyMetadata("IsIndeterminate") { Description = "Whether the control is spinning in an indeterminate state, which is a state in which no specific progress value can be displayed." },
					new PropertyMetadata("IsProgressTextAllowed") { Description = "Whether the control is allowed to display progress text." },
					new PropertyMetadata("LineCap") { Description = "The ring line cap." },
					new PropertyMetadata("LineDashArray") { Description = "The collection of Double values that indicate the pattern of dashes and gaps that is used to draw the ring line." },
					new PropertyMetadata("LineDashOffset") { Description = "The offset of the ring line's dashes." },
					new PropertyMetadata("LineThickness") { Description = "The ring line thickness." },
					new PropertyMetadata("Percentage") { Description = "The overall percentage of progress completed, in the range 0.0..1.0." },
					new PropertyMetadata("ProgressText") { Description = "The formatted progress text to display." },
					new PropertyMetadata("ProgressTextFormat") { Description = "The format string to use for progress text." },
					new PropertyMetadata("Radius") { Description = "The ring's outer radius, from which the ring is rendered inward." },
					new PropertyMetadata("RotationAngle") { Description = "The indicator rotation angle in degrees." },
					new PropertyMetadata("StartAngle") { Description = "The indicator start angle in degrees." },
					new PropertyMetadata("TrackBrush") { Description = "The Brush to use for rendering the progress bar track." },
				},
			};
			// A bare entry: no toolbox flag and no properties.
			yield return new TypeMetadata(TypeIdentifiers.CustomDrawElement);
			// The three drop-shadow offsets, X, Y and Z, are each described on their own. No
			// property is hidden, and the toolbox flag is left unset.
			yield return new TypeMetadata(TypeIdentifiers.DropShadowChrome)
			{
				Properties =
				{
					new PropertyMetadata("BorderThickness") { Description = "The Thickness of the drop shadow border." },
					new PropertyMetadata("Color") { Description = "The color of the drop shadow." },
					new PropertyMetadata("CornerRadius") { Description = "The CornerRadius of the drop shadow border." },
					new PropertyMetadata("XOffset") { Description = "The horizontal offset of the drop shadow behind its content." },
					new PropertyMetadata("YOffset") { Description = "The vertical offset of the drop shadow behind its content." },
					new PropertyMetadata("ZOffset") { Description = "The z-offset of the drop shadow behind its content." },
				},
			};
			// All five properties are described and none is hidden. OriginalSource and
			// UseMonochrome both refer to the Source image in their texts.
			yield return new TypeMetadata(TypeIdentifiers.DynamicImage)
			{
				Properties =
				{
					new PropertyMetadata("BackgroundHint") { Description = "A Brush that can be specified to indicate the control's background color so that chromatic adaptation can occur when appropriate." },
					new PropertyMetadata("DisabledOpacity") { Description = "The opacity at which to render the image when the control is disabled." },
					new PropertyMetadata("Foreground") { Description = "The foreground Brush, whose color is passed along in the image provider request." },
					new PropertyMetadata("OriginalSource") { Description = "The original Source image prior to any ImageProvider adaptation." },
					new PropertyMetadata("UseMonochrome") { Description = "Whether the ImageSource value in the Source property should be rendered as monochrome." },
				},
			};
			// EditableContent is hidden while IsEditing is described, so only the editing state is
			// explained.
			yield return new TypeMetadata(TypeIdentifiers.EditableContentControl)
			{
				Properties =
				{
					new PropertyMetadata("EditableContent") { IsBrowsable = false },
					new PropertyMetadata("IsEditing") { Description = "Whether the content is currently being edited." },
				},
			};
			// A bare entry: no toolbox flag and no properties.
			yield return new TypeMetadata(TypeIdentifiers.HorizontalListBox);
			// Another bare entry, listed like the controls even though only the type identifier is
			// given.
			yield return new TypeMetadata(TypeIdentifiers.ImageConverter);
			// Four properties, none hidden. The Tag text here belongs to this type alone and is
			// not shared with any other entry.
			yield return new TypeMetadata(TypeIdentifiers.ImageTextInfo)
			{
				Properties =
				{
					new PropertyMetadata("ImageSourceLarge") { Description = "A large ImageSource." },
					new PropertyMetadata("ImageSourceSmall") { Description = "A small ImageSource." },
					new PropertyMetadata("Tag") { Description = "An arbitrary object value that can be used to store custom information about this object." },
					new PropertyMetadata("Text") { Description = "A text label." },
				},
			};
			// Four state properties are hidden: HasAction, HasMessage, HasTitle and IsWrapped. The
			// list is not strictly alphabetical, since Icon follows Message, and each entry stands
			// on its own name string.
			yield return new TypeMetadata(TypeIdentifiers.InfoBar)
			{
				Properties =
				{
					new PropertyMetadata("Action") { Description = "Gets or sets the content for the action." },
					new PropertyMetadata("ActionTemplate") { Description = "Gets or sets the template used to display the InfoBar.Action." },
					new PropertyMetadata("ActionTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the InfoBar.Action." },
					new PropertyMetadata("CanClose") { Description = "Gets or sets if the control can be closed." },
					new PropertyMetadata("CloseButtonCommand") { Description = "Gets or sets the command associated with the close button." },
					new PropertyMetadata("CloseButtonCommandParameter") { Description = "Gets or sets the parameter to be passed to the InfoBar.CloseButtonCommand." },
					new PropertyMetadata("CloseButtonStyle") { Description = "Gets or sets the Style applied to the close button." },
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the CornerRadius applied to the control." },
					new PropertyMetadata("HasAction") { IsBrowsable = false },
					new PropertyMetadata("HasMessage") { IsBrowsable = false },
					new PropertyMetadata("HasTitle") { IsBrowsable = false },
					new PropertyMetadata("HorizontalSpacing") { Description = "Gets or sets the amount of horizontal spacing that appears between controls other than the icon and close button." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Gets or sets whether animations are enabled for an element, when supported." },
					new PropertyMetadata("IsIconVisible") { Description = "Gets or sets if the icon is visible." },
					new PropertyMetadata("IsOpen") { Description = "Gets or sets if the control is open." },
					new PropertyMetadata("IsWrapped") { IsBrowsable = false },
					new PropertyMetadata("Message") { Description = "Gets or sets the message." },
					new PropertyMetadata("Icon") { Description = "Gets or sets the content for the icon." },
					new PropertyMetadata("IconTemplate") { Description = "Gets or sets the template used to display the InfoBar.Icon." },
					new PropertyMetadata("IconTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the InfoBar.Icon." },
					new PropertyMetadata("Severity") { Description = "Gets or sets the severity of the message." },
					new PropertyMetadata("Title") { Description = "Gets or sets the title." },
					new PropertyMetadata("VerticalSpacing") { Description = "Gets or sets the amount of vertical spacing that appears between controls." },
				},
			};
			// The OverflowCount text gives 99+ as an example of the overflow display. The count
			// itself is not set here; only its description is.
			yield return new TypeMetadata(TypeIdentifiers.NumericBadge)
			{
				Properties =
				{
					new PropertyMetadata("Count") { Description = "The current count to be displayed." },
					new PropertyMetadata("IsActiveWhenZero") { Description = "Indicates if the badge is active when the current count is zero." },
					new PropertyMetadata("OverflowCount") { Description = "The maximum count to be displayed before the count is displayed using the overflow format (e.g. 99+)." },
					new PropertyMetadata("OverflowStringFormat") { Description = "The format of the string used to display the count when overflowed." },
				},
			};
			// Two round-mode properties, one for each axis, both described.
			yield return new TypeMetadata(TypeIdentifiers.PixelSnapper)
			{
				Properties =
				{
					new PropertyMetadata("HorizontalRoundMode") { Description = "A RoundMode indicating how to round the horizontal measurement of the child content." },
					new PropertyMetadata("VerticalRoundMode") { Description = "A RoundMode indicating how to round the vertical measurement of the child content." },
				},
			};
			// Three properties are hidden: IsPopupOpen, PopupContentTemplateSelector and
			// PopupMenuDataContext. The template selector is hidden even though
			// PopupContentTemplate is described, and the same template/selector split recurs on
			// ToggleTransitionPresenter below.
			yield return new TypeMetadata(TypeIdentifiers.PopupButton)
			{
				Properties =
				{
					new PropertyMetadata("DisplayMode") { Description = "The display mode of the popup button." },
					new PropertyMetadata("HasDropShadow") { Description = "Whether the popup will display a drop-shadow effect." },
					new PropertyMetadata("IsPopupOpen") { IsBrowsable = false },
					new PropertyMetadata("IsTransparencyModeEnabled") { Description = "Whether transparency mode is enabled." },
					new PropertyMetadata("PopupAllowsTransparency") { Description = "The value for the popup's AllowsTransparency property." },
					new PropertyMetadata("PopupAnimation") { Description = "An animation for the opening and closing of the associated popup." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush for the popup's background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush for the popup's border." },
					new PropertyMetadata("PopupBorderThickness") { Description = "The Thickness for the popup's border." },
					new PropertyMetadata("PopupContent") { Description = "The content for the popup button." },
					new PropertyMetadata("PopupContentTemplate") { Description = "The DataTemplate to use the popup content." },
					new PropertyMetadata("PopupContentTemplateSelector") { IsBrowsable = false },
					new PropertyMetadata("PopupCornerRadius") { Description = "The CornerRadius for the popup's border." },
					new PropertyMetadata("PopupHorizontalOffset") { Description = "The horizontal distance between the target origin and the popup alignment point." },
					new PropertyMetadata("PopupIndicator") { Description = "The object used in the indicator portion of the the popup button." },
					new PropertyMetadata("PopupIndicatorTemplate") { Description = "The DataTemplate used to present the indicator portion of the popup button." },
					new PropertyMetadata("PopupIndicatorToolTip") { Description = "The tool-tip object that is displayed for the popup indicator element." },
					new PropertyMetadata("PopupMenuDataContext") { IsBrowsable = false },
					new PropertyMetadata("PopupMenu") { Description = "The ContextMenu shown by the popup button." },
					new PropertyMetadata("PopupPadding") { Description = "The Thickness of the popup's padding." },
					new PropertyMetadata("PopupPlacement") { Description = "A PlacementMode indicating where the popup appears relative to the button." },
					new PropertyMetadata("PopupVerticalOffset") { Description = "The vertical distance between the target origin and the popup alignment point." },
					new PropertyMetadata("StaysOpen") { Description = "Whether the popup closes when the control is no longer in focus." },
				},
			};
			// IntermediateValue is hidden. Radius, the thumb arrow angle, the two thumb
			// backgrounds and ThumbStyle are described.
			yield return new TypeMetadata(TypeIdentifiers.RadialSlider)
			{
				Properties =
				{
					new PropertyMetadata("IntermediateValue") { IsBrowsable = false },
					new PropertyMetadata("Radius") { Description = "The slider's radius." },
					new PropertyMetadata("ThumbArrowAngle") { Description = "The thumb's arrow angle." },
					new PropertyMetadata("ThumbBackground") { Description = "The background Brush to render when the thumb is in a normal state." },
					new PropertyMetadata("ThumbPressedBackground") { Description = "The background Brush to render when the thumb is pressed." },
					new PropertyMetadata("ThumbStyle") { Description = "The Style to use for the thumb." },
				},
			};
			// Four layout properties of the list and its bullets, none hidden.
			yield return new TypeMetadata(TypeIdentifiers.RadioButtonList)
			{
				Properties =
				{
					new PropertyMetadata("AutoDisableNonSelectedItemContent") { Description = "Whether item content will be automatically disabled when the item is not selected." },
					new PropertyMetadata("BulletMargin") { Description = "The Thickness of the margin around the bullet." },
					new PropertyMetadata("BulletVerticalAlignment") { Description = "The VerticalAlignment that indicates the vertical alignment of the bullet." },
					new PropertyMetadata("Orientation") { Description = "The Orientation that indicates the orientation of the list items." },
				},
			};
			// Six reflection settings, all described and none hidden.
			yield return new TypeMetadata(TypeIdentifiers.ReflectionContentControl)
			{
				Properties =
				{
					new PropertyMetadata("ReflectionEndOffset") { Description = "The offset at which the end opacity (least opaque) is located in the reflection." },
					new PropertyMetadata("ReflectionEndOpacity") { Description = "The opacity of the reflection at its starting (least opaque) point." },
					new PropertyMetadata("ReflectionHeight") { Description = "The height of the reflection." },
					new PropertyMetadata("ReflectionMargin") { Description = "The margin distance between the content and the reflection." },
					new PropertyMetadata("ReflectionSkewAngleX") { Description = "The skew angle of the reflection in the x-plane." },
					new PropertyMetadata("ReflectionStartOpacity") { Description = "The opacity of the reflection at its starting (most opaque) point." },
				},
			};
			// Four gripper settings, none hidden.
			yield return new TypeMetadata(TypeIdentifiers.ResizableContentControl)
			{
				Properties =
				{
					new PropertyMetadata("CanAutoSize") { Description = "Whether the gripper auto-sizes to its content when it is double-clicked." },
					new PropertyMetadata("GripperBackground") { Description = "The Brush to use for the gripper background." },
					new PropertyMetadata("GripperForeground") { Description = "The Brush to use for the gripper foreground." },
					new PropertyMetadata("ResizeMode") { Description = "A ControlResizeMode indicating the resizing capabilities of the gripper." },
				},
			};
			// Data, the shape's geometry, is described rather than hidden.
			// IsRenderedWhenFullCircle covers start and end angles that differ but normalise to
			// the same value.
			yield return new TypeMetadata(TypeIdentifiers.RingSlice)
			{
				Properties =
				{
					new PropertyMetadata("Data") { Description = "The geometry of the shape." },
					new PropertyMetadata("EndAngle") { Description = "The end angle." },
					new PropertyMetadata("IsRenderedWhenFullCircle") { Description = "Whether the ring slice renders a full circle when the StartAngle and EndAngle are different values, but are normalized to the same value." },
					new PropertyMetadata("Radius") { Description = "The ring's outer radius." },
					new PropertyMetadata("StartAngle") { Description = "The start angle." },
				},
			};
			// Radius has the same text as RingSlice's Radius above, copied rather than shared.
			yield return new TypeMetadata(TypeIdentifiers.RingSpinner)
			{
				Properties =
				{
					new PropertyMetadata("IsSpinning") { Description = "Gets or sets whether the control is spinning." },
					new PropertyMetadata("LineCap") { Description = "Gets or sets the ring line cap." },
					new PropertyMetadata("Radius") { Description = "The ring's outer radius." },
				},
			};
			// A single described property and no toolbox flag.
			yield return new TypeMetadata(TypeIdentifiers.TitleBarMenu)
			{
				Properties =
				{
					new PropertyMetadata("IsInTitleBar") { Description = "Whether the control is in a title bar." },
				},
			};
			// Off, On and Indeterminate each get seven matching properties: content, content
			// template, template selector, two knob brushes and two track brushes.
			// KnobShadowDirection's text sets the angle convention (270 down, 315 lower-right),
			// and KnobShadowElevation's text gives a range of 0 to 24. No property is hidden.
			yield return new TypeMetadata(TypeIdentifiers.ToggleSwitch)
			{
				Properties =
				{
					new PropertyMetadata("ContentPlacement") { Description = "The placement of ToggleSwitch.OnContent, ToggleSwitch.OffContent, and ToggleSwitch.IndeterminateContent." },
					new PropertyMetadata("FarContentMargin") { Description = "The margin applied to content displayed on the far side of the switch." },
					new PropertyMetadata("IndeterminateContent") { Description = "The content for when the switch is \"indeterminate\"." },
					new PropertyMetadata("IndeterminateContentTemplate") { Description = "The template used to display the ToggleSwitch.IndeterminateContent." },
					new PropertyMetadata("IndeterminateContentTemplateSelector") { Description = "The DataTemplateSelector to use for the ToggleSwitch.IndeterminateContent." },
					new PropertyMetadata("IndeterminateKnobBorderBrush") { Description = "The brush used for the border of the knob element when the switch is \"indeterminate\"." },
					new PropertyMetadata("IndeterminateKnobBackground") { Description = "The brush used for the background of the knob element when the switch is \"indeterminate\"." },
					new PropertyMetadata("IndeterminateTrackBackground") { Description = "The brush used for the background of the track element when the switch is \"indeterminate\"." },
					new PropertyMetadata("IndeterminateTrackBorderBrush") { Description = "The brush used for the border of the track element when the switch is \"indeterminate\"." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Whether animations are enabled for an element, when supported." },
					new PropertyMetadata("IsKnobShadowEnabled") { Description = "Whether the shadow is enabled for the knob element." },
					new PropertyMetadata("KnobAscent") { Description = "The size of the knob element on the perpendicular axis (i.e. height when horizontal, width when vertical)." },
					new PropertyMetadata("KnobBorderThickness") { Description = "The thickness of the knob element border." },
					new PropertyMetadata("KnobCornerRadius") { Description = "The corner radius of the knob element." },
					new PropertyMetadata("KnobExtent") { Description = "The size of the knob element on the primary axis (i.e. width when horizontal, height when vertical)." },
					new PropertyMetadata("KnobMargin") { Description = "The margin applied to knob element." },
					new PropertyMetadata("KnobOpacity") { Description = "The opacity of the knob element." },
					new PropertyMetadata("KnobShadowDirection") { Description = "The direction of the shadow for the knob element, in degrees, where 270 is down, 315 is lower-right, etc." },
					new PropertyMetadata("KnobShadowElevation") { Description = "The elevation of the shadow for the knob element, a value from 0 to 24." },
					new PropertyMetadata("KnobShadowOpacity") { Description = "The opacity of the shadow for the knob element." },
					new PropertyMetadata("MaxKnobAscent") { Description = "The maximum value which will be assigned to the ToggleSwitch.KnobAscent property." },
					new PropertyMetadata("MaxKnobExtent") { Description = "The maximum value which will be assigned to the ToggleSwitch.KnobExtent property." },
					new PropertyMetadata("NearContentMargin") { Description = "The margin applied to content displayed on the near side of the switch." },
					new PropertyMetadata("OffContent") { Description = "The content for when the switch is \"off\"." },
					new PropertyMetadata("OffContentTemplate") { Description = "The template used to display the ToggleSwitch.OffContent" },
					new PropertyMetadata("OffContentTemplateSelector") { Description = "The DataTemplateSelector to use for the ToggleSwitch.OffContent." },
					new PropertyMetadata("OffKnobBackground") { Description = "The brush used for the background of the knob element when the switch is \"off\"." },
					new PropertyMetadata("OffKnobBorderBrush") { Description = "The brush used for the border of the knob element when the switch is \"off\"." },
					new PropertyMetadata("OffTrackBackground") { Description = "The brush used for the background of the track element when the switch is \"off\"." },
					new PropertyMetadata("OffTrackBorderBrush") { Description = "The brush used for the border of the track element when the switch is \"off\"." },
					new PropertyMetadata("OnContent") { Description = "The content for when the switch is \"on\"." },
					new PropertyMetadata("OnContentTemplate") { Description = "The template used to display the ToggleSwitch.OnContent." },
					new PropertyMetadata("OnContentTemplateSelector") { Description = "The DataTemplateSelector to use for the ToggleSwitch.OnContent." },
					new PropertyMetadata("OnKnobBackground") { Description = "The brush used for the background of the knob element when the switch is \"on\"." },
					new PropertyMetadata("OnKnobBorderBrush") { Description = "The brush used for the border of the knob element when the switch is \"on\"." },
					new PropertyMetadata("OnTrackBackground") { Description = "The brush used for the background of the track element when the switch is \"on\"." },
					new PropertyMetadata("OnTrackBorderBrush") { Description = "The brush used for the border of the track element when the switch is \"on\"." },
					new PropertyMetadata("Orientation") { Description = "The orientation of the control." },
					new PropertyMetadata("TrackAscent") { Description = "The size of the track element on the perpendicular axis (i.e. height when horizontal, width when vertical)." },
					new PropertyMetadata("TrackBorderThickness") { Description = "The thickness of the track element border." },
					new PropertyMetadata("TrackContentMargin") { Description = "The margin applied to content displayed on the track." },
					new PropertyMetadata("TrackCornerRadius") { Description = "The corner radius of the track element." },
					new PropertyMetadata("TrackExtent") { Description = "The size of the track element on the primary axis (i.e. width when horizontal, height when vertical)." },
					new PropertyMetadata("TrackOpacity") { Description = "The opacity of the track element." },
				},
			};
			// Unlike Card and InfoBar, this type describes its Has* flags (HasAlignedHeader,
			// HasCheckBoxContent and four more) instead of hiding them, and no entry in the list
			// is hidden. Each content slot also has a *ClipboardText property: ButtonItems,
			// CheckBoxContent, Content, ExpandedInformationContent, Footer and Header.
			yield return new TypeMetadata(TypeIdentifiers.UserPromptControl)
			{
				Properties =
				{
					new PropertyMetadata("ButtonItems") { Description = "The items which define the buttons to be presented on the prompt." },
					new PropertyMetadata("ButtonItemsClipboardText") { Description = "The text used to represent the UserPromptControl.ButtonItems when copied to the clipboard." },
					new PropertyMetadata("ButtonItemsHorizontalAlignment") { Description = "The horizontal alignment for the panel of UserPromptControl.ButtonItems." },
					new PropertyMetadata("ButtonStyle") { Description = "The Style applied to buttons." },
					new PropertyMetadata("CanExpand") { Description = "A value indicating whether content can be expanded, typically showing the UserPromptControl.ExpandedInformationContent." },
					new PropertyMetadata("CheckBoxContent") { Description = "The content for the checkbox." },
					new PropertyMetadata("CheckBoxContentClipboardText") { Description = "The text used to represent the UserPromptControl.CheckBoxContent when copied to the clipboard." },
					new PropertyMetadata("CheckBoxContentStringFormat") { Description = "The format used to display the UserPromptControl.CheckBoxContent content as a string. This arises only when no template is available." },
					new PropertyMetadata("CheckBoxContentTemplate") { Description = "The template used to display the UserPromptControl.CheckBoxContent." },
					new PropertyMetadata("CheckBoxContentTemplateSelector") { Description = "The DataTemplateSelector to use for UserPromptControl.CheckBoxContent." },
					new PropertyMetadata("CloseResult") { Description = "The result for the prompt if it is closed without an explicit response." },
					new PropertyMetadata("ContentClipboardText") { Description = "The text used to represent the ContentControl.Content when copied to the clipboard." },
					new PropertyMetadata("CornerRadius") { Description = "The CornerRadius applied to the control." },
					new PropertyMetadata("DefaultResult") { Description = "The default result for the prompt." },
					new PropertyMetadata("ExpandedInformationCollapsedHeaderText") { Description = "The text displayed as the header for UserPromptControl.ExpandedInformationContent when UserPromptControl.IsExpanded is false." },
					new PropertyMetadata("ExpandedInformationContent") { Description = "The content for the expanded information." },
					new PropertyMetadata("ExpandedInformationContentClipboardText") { Description = "The text used to represent the UserPromptControl.ExpandedInformationContent when copied to the clipboard." },
					new PropertyMetadata("ExpandedInformationContentStringFormat") { Description = "The format used to display the UserPromptControl.ExpandedInformationContent content as a string. This arises only when no template is available." },
					new PropertyMetadata("ExpandedInformationContentTemplate") { Description = "The template used to display the UserPromptControl.ExpandedInformationContent." },
					new PropertyMetadata("ExpandedInformationContentTemplateSelector") { Description = "The DataTemplateSelector to use for UserPromptControl.ExpandedInformationContent." },
					new PropertyMetadata("ExpandedInformationExpandedHeaderText") { Description = "The text displayed as the header for UserPromptControl.ExpandedInformationContent when UserPromptControl.IsExpanded is true." },
					new PropertyMetadata("Footer") { Description = "The content for the footer." },
					new PropertyMetadata("FooterClipboardText") { Description = "The text used to represent the UserPromptControl.Footer when copied to the clipboard." },
					new PropertyMetadata("FooterImageSource") { Description = "The source of an image to be displayed in the footer." },
					new PropertyMetadata("FooterStringFormat") { Description = "The format used to display the UserPromptControl.Footer content as a string. This arises only when no template is available." },
					new PropertyMetadata("FooterTemplate") { Description = "The template used to display the UserPromptControl.Footer." },
					new PropertyMetadata("FooterTemplateSelector") { Description = "The DataTemplateSelector to use for the UserPromptControl.Footer." },
					new PropertyMetadata("HasAlignedHeader") { Description = "A value indicating whether the status image and header are aligned." },
					new PropertyMetadata("HasCheckBoxContent") { Description = "A value indicating whether UserPromptControl.CheckBoxContent has a non-null value." },
					new PropertyMetadata("HasExpandedInformationContent") { Description = "A value indicating whether UserPromptControl.ExpandedInformationContent has a non-null value." },
					new PropertyMetadata("HasFooter") { Description = "A value indicating whether UserPromptControl.Footer has a non-null value." },
					new PropertyMetadata("HasFooterImage") { Description = "A value indicating whether UserPromptControl.FooterImageSource has a non-null value." },
					new PropertyMetadata("HasStatusImage") { Description = "A value indicating whether UserPromptControl.StatusImageSource has a non-null value." },
					new PropertyMetadata("HeaderBackground") { Description = "The brush used for the background of the header." },
					new PropertyMetadata("HeaderBorderBrush") { Description = "The brush used for the border of the header." },
					new PropertyMetadata("HeaderBorderThickness") { Description = "The thickness of header border." },
					new PropertyMetadata("HeaderClipboardText") { Description = "The text used to represent the HeaderedContentControl.Header when copied to the clipboard." },
					new PropertyMetadata("HeaderFontSize") { Description = "The size of the font used for the header." },
					new PropertyMetadata("HeaderForeground") { Description = "The brush used for the header." },
					new PropertyMetadata("HelpCommandParameter") { Description = "The parameter passed to the UserPromptControl.HelpCommand." },
					new PropertyMetadata("HelpCommand") { Description = "The command associated with the Help button." },
					new PropertyMetadata("HorizontalScrollBarVisibility") { Description = "A value indicating whether a horizontal scrollbar is shown for the content." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Whether animations are enabled for an element, when supported." },
					new PropertyMetadata("IsExpanded") { Description = "A value indicating if UserPromptControl.ExpandedInformationContent is expanded." },
					new PropertyMetadata("IsChecked") { Description = "A value indicating if UserPromptControl.CheckBoxContent is checked." },
					new PropertyMetadata("Result") { Description = "The explicit result for the prompt." },
					new PropertyMetadata("StandardButtons") { Description = "A standard button combination for the user prompt." },
					new PropertyMetadata("StandardStatusImage") { Description = "A standard status image for the user prompt." },
					new PropertyMetadata("StatusImageSource") { Description = "The source of the status image." },
					new PropertyMetadata("SystemSound") { Description = "The SystemSound to be played when the prompt is displayed." },
					new PropertyMetadata("TrayBackground") { Description = "The background brush used for the tray elements." },
					new PropertyMetadata("TrayForeground") { Description = "The foreground brush used for the tray elements." },
					new PropertyMetadata("VerticalScrollBarVisibility") { Description = "A value indicating whether a vertical scrollbar is shown for the content." },
				},
			};
			// Hidden from the toolbox with no property list, in the same form as LicenseWindow at
			// the top.
			yield return new TypeMetadata(TypeIdentifiers.UserPromptWindow)
			{
				IsToolboxBrowsable = false,
			};
			// IdealSize is hidden. HasWidth and HasHeight, which control the measuring pass, are
			// described.
			yield return new TypeMetadata(TypeIdentifiers.ZeroSizeContentControl)
			{
				Properties =
				{
					new PropertyMetadata("HasHeight") { Description = "Whether the content's height should be used in the measuring pass." },
					new PropertyMetadata("HasWidth") { Description = "Whether the content's width should be used in the measuring pass." },
					new PropertyMetadata("IdealSize") { IsBrowsable = false },
				},
			};
			// The first of the color-editing types. ActiveGradientBrush is hidden, and the
			// component, disabled opacity and SelectedColor are described.
			yield return new TypeMetadata(TypeIdentifiers.ColorComponentSlider)
			{
				Properties =
				{
					new PropertyMetadata("ActiveGradientBrush") { IsBrowsable = false },
					new PropertyMetadata("Component") { Description = "The color component that is modified by the slider." },
					new PropertyMetadata("DisabledOpacity") { Description = "The opacity used when the control is disabled." },
					new PropertyMetadata("SelectedColor") { Description = "The Color that is selected in the slider." },
				},
			};
			// ActiveGradientBrush is hidden as on the component slider, and SelectedStop is hidden
			// too. SelectedBrush and the stop permissions are described.
			yield return new TypeMetadata(TypeIdentifiers.GradientBrushSlider)
			{
				Properties =
				{
					new PropertyMetadata("ActiveGradientBrush") { IsBrowsable = false },
					new PropertyMetadata("CanAddStops") { Description = "Whether stops can be added." },
					new PropertyMetadata("CanRemoveStops") { Description = "Whether stops can be removed." },
					new PropertyMetadata("Orientation") { Description = "The orientation of the slider." },
					new PropertyMetadata("SelectedBrush") { Description = "The gradient brush that is selected in the slider." },
					new PropertyMetadata("SelectedStop") { IsBrowsable = false },
				},
			};
			// A, R, G and B are the channels of SelectedColor, per their texts. The brush forms
			// InitialColorBrush and SelectedColorBrush are hidden, while the Color properties they
			// pair with are described.
			yield return new TypeMetadata(TypeIdentifiers.SpectrumColorPicker)
			{
				Properties =
				{
					new PropertyMetadata("A") { Description = "The ARGB alpha component of the SelectedColor." },
					new PropertyMetadata("B") { Description = "The RGB blue component of the SelectedColor." },
					new PropertyMetadata("DisabledOpacity") { Description = "The opacity used when the control is disabled." },
					new PropertyMetadata("G") { Description = "The RGB green component of the SelectedColor." },
					new PropertyMetadata("InitialColorBrush") { IsBrowsable = false },
					new PropertyMetadata("InitialColor") { Description = "The Color that was initially selected in the picker." },
					new PropertyMetadata("IsColorSwatchRowVisible") { Description = "Whether the color swatch row is visible in the color picker." },
					new PropertyMetadata("IsInitialColorVisible") { Description = "Whether the initial color swatch is visible in the color picker." },
					new PropertyMetadata("R") { Description = "The RGB red component of the SelectedColor." },
					new PropertyMetadata("SelectedColorBrush") { IsBrowsable = false },
					new PropertyMetadata("SelectedColor") { Description = "The Color that is selected in the picker." },
				},
			};
			// Three of the five are hidden: BaseColorBrush, MarkedColor and MarkedColorBrush. Only
			// BaseColor and SelectedColor carry text.
			yield return new TypeMetadata(TypeIdentifiers.SpectrumSlice)
			{
				Properties =
				{
					new PropertyMetadata("BaseColorBrush") { IsBrowsable = false },
					new PropertyMetadata("BaseColor") { Description = "The Color that is used to construct the slice." },
					new PropertyMetadata("MarkedColor") { IsBrowsable = false },
					new PropertyMetadata("MarkedColorBrush") { IsBrowsable = false },
					new PropertyMetadata("SelectedColor") { Description = "The Color that is selected in the slice." },
				},
			};
			// A single described property, SelectedColor.
			yield return new TypeMetadata(TypeIdentifiers.SpectrumSlider)
			{
				Properties =
				{
					new PropertyMetadata("SelectedColor") { Description = "The Color that is selected in the slider." },
				},
			};
			// Starts a run of parts and panels that is mostly hidden from the toolbox.
			// BulletChrome, CheckChrome, ElementChrome, RadioChrome, ScrollChrome and ShadowChrome
			// in this run are left without the flag.
			yield return new TypeMetadata(TypeIdentifiers.GradientBrushThumb)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.GradientBrushThumbPanel)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.AbstractedInputContentControl)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.AnimatedPanelBase)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.AutoCollapseStackPanel)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.AutomationContentControl)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.AutomationDecorator)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.AvatarGroupInlinePanel)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.AvatarGroupOverflowPanel)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.AvatarGroupPanel)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.AvatarTextPresenter)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.BadgeAdorner)
			{
				IsToolboxBrowsable = false,
			};
			// Bare entries: unlike ChromeBase just below, these two chrome types are not hidden
			// from the toolbox.
			yield return new TypeMetadata(TypeIdentifiers.BulletChrome);
			yield return new TypeMetadata(TypeIdentifiers.CheckChrome);
			// The base chrome type is hidden, while several chrome types around it are left
			// unflagged.
			yield return new TypeMetadata(TypeIdentifiers.ChromeBase)
			{
				IsToolboxBrowsable = false,
			};
			// Hiding the type from the toolbox and describing properties can be combined in one
			// initializer, as here with ArrowAngle and PressedBackground.
			yield return new TypeMetadata(TypeIdentifiers.CircularThumb)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ArrowAngle") { Description = "The arrow angle." },
					new PropertyMetadata("PressedBackground") { Description = "The background Brush to render when the thumb is pressed." },
				},
			};
			// A bare entry among hidden neighbours, so it keeps the designer's default toolbox
			// handling.
			yield return new TypeMetadata(TypeIdentifiers.ElementChrome);
			// Hidden from the toolbox like CircularThumb, and still describes one property,
			// CanSelectAllOnFocus.
			yield return new TypeMetadata(TypeIdentifiers.EmbeddedTextBox)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanSelectAllOnFocus") { Description = "Whether the textbox can select all text on focus." },
				},
			};
			yield return new TypeMetadata(TypeIdentifiers.InfoBarPanel)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.OverflowingItemsControlPanelBase)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.PopupButtonContentAreaAutomationDecorator)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.PopupButtonIndicatorAreaAutomationDecorator)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.PopupResizeGrip)
			{
				IsToolboxBrowsable = false,
			};
			// A bare chrome entry, not hidden.
			yield return new TypeMetadata(TypeIdentifiers.RadioChrome);
			yield return new TypeMetadata(TypeIdentifiers.ResizablePopupContentHost)
			{
				IsToolboxBrowsable = false,
			};
			// A bare chrome entry, not hidden.
			yield return new TypeMetadata(TypeIdentifiers.ScrollChrome);
			// Not hidden from the toolbox. The property list describes the child and the shadow's
			// direction, elevation, opacity and thickness.
			yield return new TypeMetadata(TypeIdentifiers.ShadowChrome)
			{
				Properties =
				{
					new PropertyMetadata("Child") { Description = "The child UIElement within the shadow." },
					new PropertyMetadata("Direction") { Description = "The direction of the shadow, in degrees." },
					new PropertyMetadata("Elevation") { Description = "The elevation of the shadow." },
					new PropertyMetadata("ShadowOpacity") { Description = "The opacity of the shadow." },
					new PropertyMetadata("ShadowThickness") { Description = "The resolved Thickness of the shadow." },
				},
			};
			yield return new TypeMetadata(TypeIdentifiers.TintableBorder)
			{
				IsToolboxBrowsable = false,
			};
			yield return new TypeMetadata(TypeIdentifiers.UserPromptButtonItemsControl)
			{
				IsToolboxBrowsable = false,
			};
			// The last hidden part in the run. The entries that follow return to ordinary types.
			yield return new TypeMetadata(TypeIdentifiers.WindowChromeTitleBarPanel)
			{
				IsToolboxBrowsable = false,
			};
			// Starts a run of bare entries: canvas, converter, filter, document, recent-document
			// and binding types, each with only its type identifier.
			yield return new TypeMetadata(TypeIdentifiers.CanvasControl);
			yield return new TypeMetadata(TypeIdentifiers.UriConverter);
			yield return new TypeMetadata(TypeIdentifiers.BooleanFilterBase);
			yield return new TypeMetadata(TypeIdentifiers.DataFilterBase);
			yield return new TypeMetadata(TypeIdentifiers.DataFilterGroup);
			yield return new TypeMetadata(TypeIdentifiers.PredicateFilter);
			yield return new TypeMetadata(TypeIdentifiers.StringFilterBase);
			yield return new TypeMetadata(TypeIdentifiers.DocumentReference);
			yield return new TypeMetadata(TypeIdentifiers.RecentDocumentManager);
			yield return new TypeMetadata(TypeIdentifiers.MouseWheelBinding);
			// The wipe transitions each repeat the same BeginTime, Direction, Duration and Mode
			// texts. This one and BarWipeTransition also add Spread.
			yield return new TypeMetadata(TypeIdentifiers.BarnDoorWipeTransition)
			{
				Properties =
				{
					new PropertyMetadata("BeginTime") { Description = "The time at which this transition should begin, relative to the parent's begin time." },
					new PropertyMetadata("Direction") { Description = "A TransitionDirection specifying the direction of the transition." },
					new PropertyMetadata("Duration") { Description = "The transition's simple duration: the amount of time this effect takes to complete a single forward iteration." },
					new PropertyMetadata("Mode") { Description = "A TransitionMode specifying the mode of the transition." },
					new PropertyMetadata("Spread") { Description = "The spread of the wipe effect." },
				},
			};
			yield return new TypeMetadata(TypeIdentifiers.BarWipeTransition)
			{
				Properties =
				{
					new PropertyMetadata("BeginTime") { Description = "The time at which this transition should begin, relative to the parent's begin time." },
					new PropertyMetadata("Direction") { Description = "A TransitionDirection specifying the direction of the transition." },
					new PropertyMetadata("Duration") { Description = "The transition's simple duration: the amount of time this effect takes to complete a single forward iteration." },
					new PropertyMetadata("Mode") { Description = "A TransitionMode specifying the mode of the transition." },
					new PropertyMetadata("Spread") { Description = "The spread of the wipe effect." },
				},
			};
			// Same four shared texts as the wipes above, without Spread.
			yield return new TypeMetadata(TypeIdentifiers.BoxWipeTransition)
			{
				Properties =
				{
					new PropertyMetadata("BeginTime") { Description = "The time at which this transition should begin, relative to the parent's begin time." },
					new PropertyMetadata("Direction") { Description = "A TransitionDirection specifying the direction of the transition." },
					new PropertyMetadata("Duration") { Description = "The transition's simple duration: the amount of time this effect takes to complete a single forward iteration." },
					new PropertyMetadata("Mode") { Description = "A TransitionMode specifying the mode of the transition." },
				},
			};
			// A bare entry for the delegate-based selector.
			yield return new TypeMetadata(TypeIdentifiers.DelegateTransitionSelector);
			// No Direction entry. The two zoom percentages separate content that extends inside
			// the presenter from content that extends outside it.
			yield return new TypeMetadata(TypeIdentifiers.FadedZoomTransition)
			{
				Properties =
				{
					new PropertyMetadata("BeginTime") { Description = "The time at which this transition should begin, relative to the parent's begin time." },
					new PropertyMetadata("Duration") { Description = "The transition's simple duration: the amount of time this effect takes to complete a single forward iteration." },
					new PropertyMetadata("Mode") { Description = "A TransitionMode specifying the mode of the transition." },
					new PropertyMetadata("ZoomInPercentage") { Description = "The percentage by which to scale inner-zoomed content (content that extends inside of the transition presenter)." },
					new PropertyMetadata("ZoomOutPercentage") { Description = "The percentage by which to scale outer-zoomed content (content that extends outside of the transition presenter)." },
				},
			};
			// Adds BlurRadius to the shared BeginTime, Duration and Mode texts, with no Direction.
			yield return new TypeMetadata(TypeIdentifiers.FadeTransition)
			{
				Properties =
				{
					new PropertyMetadata("BeginTime") { Description = "The time at which this transition should begin, relative to the parent's begin time." },
					new PropertyMetadata("BlurRadius") { Description = "The radius of a blur effect to apply to the fade." },
					new PropertyMetadata("Duration") { Description = "The transition's simple duration: the amount of time this effect takes to complete a single forward iteration." },
					new PropertyMetadata("Mode") { Description = "A TransitionMode specifying the mode of the transition." },
				},
			};
			// Only the three shared texts: BeginTime, Duration and Mode.
			yield return new TypeMetadata(TypeIdentifiers.FourBoxWipeTransition)
			{
				Properties =
				{
					new PropertyMetadata("BeginTime") { Description = "The time at which this transition should begin, relative to the parent's begin time." },
					new PropertyMetadata("Duration") { Description = "The transition's simple duration: the amount of time this effect takes to complete a single forward iteration." },
					new PropertyMetadata("Mode") { Description = "A TransitionMode specifying the mode of the transition." },
				},
			};
			// The Transitions collection is hidden and nothing is described.
			yield return new TypeMetadata(TypeIdentifiers.MultiTransitionSelector)
			{
				Properties =
				{
					new PropertyMetadata("Transitions") { IsBrowsable = false },
				},
			};
			// The shared four texts plus IsFromContentPushed, which says whether the outgoing
			// content is pushed by the incoming one.
			yield return new TypeMetadata(TypeIdentifiers.SlideTransition)
			{
				Properties =
				{
					new PropertyMetadata("BeginTime") { Description = "The time at which this transition should begin, relative to the parent's begin time." },
					new PropertyMetadata("Direction") { Description = "A TransitionDirection specifying the direction of the transition." },
					new PropertyMetadata("Duration") { Description = "The transition's simple duration: the amount of time this effect takes to complete a single forward iteration." },
					new PropertyMetadata("IsFromContentPushed") { Description = "Whether the 'from' content is pushed by the 'to' content." },
					new PropertyMetadata("Mode") { Description = "A TransitionMode specifying the mode of the transition." },
				},
			};
			// None of the shared transition texts; only the storyboard and style for the 'from'
			// and 'to' content.
			yield return new TypeMetadata(TypeIdentifiers.StoryboardTransition)
			{
				Properties =
				{
					new PropertyMetadata("FromContentStoryboard") { Description = "The Storyboard that should be applied to the 'from' content when the transition occurs." },
					new PropertyMetadata("FromContentStyle") { Description = "The Style that should be applied to the 'from' content when the transition begins." },
					new PropertyMetadata("ToContentStoryboard") { Description = "The Storyboard that should be applied to the 'to' content when the transition occurs." },
					new PropertyMetadata("ToContentStyle") { Description = "The Style that should be applied to the 'to' content when the transition begins." },
				},
			};
			// A bare entry for the storyboard transition base.
			yield return new TypeMetadata(TypeIdentifiers.StoryboardTransitionBase);
			// Same split as PopupButton: AlternateContentTemplateSelector is hidden while
			// AlternateContentTemplate is described.
			yield return new TypeMetadata(TypeIdentifiers.ToggleTransitionPresenter)
			{
				Properties =
				{
					new PropertyMetadata("AlternateContent") { Description = "The alternate content." },
					new PropertyMetadata("AlternateContentTemplate") { Description = "The DataTemplate to use the alternate content." },
					new PropertyMetadata("AlternateContentTemplateSelector") { IsBrowsable = false },
					new PropertyMetadata("IsAlternateContentVisible") { Description = "Whether the alternate content is visible." },
				},
			};
			// Only ClipToBounds and IsToContentTopMost are listed here. BeginTime, Duration, Mode
			// and the like are described on the individual transition entries instead.
			yield return new TypeMetadata(TypeIdentifiers.Transition)
			{
				Properties =
				{
					new PropertyMetadata("ClipToBounds") { Description = "Whether the transition should clip the content elements to the container bounds." },
					new PropertyMetadata("IsToContentTopMost") { Description = "Whether the 'to' content is topmost." },
				},
			};
			// IsTransitioning is hidden. The three defaults, Transition and TransitionSelector use
			// the same texts as TransitionPreview below, each type keeping its own copy.
			yield return new TypeMetadata(TypeIdentifiers.TransitionPresenter)
			{
				Properties =
				{
					new PropertyMetadata("DefaultDirection") { Description = "The default TransitionDirection to use for transitions that use a direction." },
					new PropertyMetadata("DefaultDuration") { Description = "The default length of time for which a transition plays, not counting repetitions." },
					new PropertyMetadata("DefaultMode") { Description = "The default TransitionMode to use for transitions that use a mode." },
					new PropertyMetadata("IsFirstContentTransitionEnabled") { Description = "Whether a transition should occur when the first Content is set." },
					new PropertyMetadata("IsPostTransitionFocusEnabled") { Description = "Whether focus is set to the content following the completion of a transition." },
					new PropertyMetadata("IsTransitioning") { IsBrowsable = false },
					new PropertyMetadata("IsTransitioningEnabled") { Description = "Whether animated transitioning is enabled." },
					new PropertyMetadata("IsTransitioningSuspended") { Description = "Whether animated transitioning is suspended." },
					new PropertyMetadata("Transition") { Description = "A Transition to preview." },
					new PropertyMetadata("TransitionSelector") { Description = "A TransitionSelector to use for selecting a Transition to preview." },
				},
			};
			// Five described properties, all worded as on TransitionPresenter, and none hidden.
			yield return new TypeMetadata(TypeIdentifiers.TransitionPreview)
			{
				Properties =
				{
					new PropertyMetadata("DefaultDirection") { Description = "The default TransitionDirection to use for transitions that use a direction." },
					new PropertyMetadata("DefaultDuration") { Description = "The default length of time for which a transition plays, not counting repetitions." },
					new PropertyMetadata("DefaultMode") { Description = "The default TransitionMode to use for transitions that use a mode." },
					new PropertyMetadata("Transition") { Description = "A Transition to preview." },
					new PropertyMetadata("TransitionSelector") { Description = "A TransitionSelector to use for selecting a Transition to preview." },
				},
			};
			// A bare entry for the transition selector.
			yield return new TypeMetadata(TypeIdentifiers.TransitionSelector);
			// The shared BeginTime, Direction, Duration and Mode texts, without Spread.
			yield return new TypeMetadata(TypeIdentifiers.WedgeWipeTransition)
			{
				Properties =
				{
					new PropertyMetadata("BeginTime") { Description = "The time at which this transition should begin, relative to the parent's begin time." },
					new PropertyMetadata("Direction") { Description = "A TransitionDirection specifying the direction of the transition." },
					new PropertyMetadata("Duration") { Description = "The transition's simple duration: the amount of time this effect takes to complete a single forward iteration." },
					new PropertyMetadata("Mode") { Description = "A TransitionMode specifying the mode of the transition." },
				},
			};
			// Two shape properties, ApexSide and IsClosed, both described.
			yield return new TypeMetadata(TypeIdentifiers.SemiEllipse)
			{
				Properties =
				{
					new PropertyMetadata("ApexSide") { Description = "The side upon which the triangle apex appears." },
					new PropertyMetadata("IsClosed") { Description = "Whether the side opposite the apex is closed." },
				},
			};
			// The same two property names as the shape above, both described.
			yield return new TypeMetadata(TypeIdentifiers.Triangle)
			{
				Properties =
				{
					new PropertyMetadata("ApexSide") { Description = "The side upon which the triangle apex appears." },
					new PropertyMetadata("IsClosed") { Description = "Whether the side opposite the apex is closed." },
				},
			};
			// ApexCount, ApexSide and IsInverted, all described.
			yield return new TypeMetadata(TypeIdentifiers.Wave)
			{
				Properties =
				{
					new PropertyMetadata("ApexCount") { Description = "The number of apexes in the wave." },
					new PropertyMetadata("ApexSide") { Description = "The side upon which the wave apex appears." },
					new PropertyMetadata("IsInverted") { Description = "Whether the 'inside' of the shape occurs on the same side as the apex." },
				},
			};
			// The same three property names as Wave, with texts worded for the zig-zag.
			yield return new TypeMetadata(TypeIdentifiers.ZigZag)
			{
				Properties =
				{
					new PropertyMetadata("ApexCount") { Description = "The number of apexes in the zig-zag." },
					new PropertyMetadata("ApexSide") { Description = "The side upon which the zig-zag apex appears." },
					new PropertyMetadata("IsInverted") { Description = "Whether the 'inside' of the shape occurs on the same side as the apex." },
				},
			};
			// The last entry, a bare one. The sequence ends after it.
			yield return new TypeMetadata(TypeIdentifiers.WindowChrome);
		}
	}
}
