/*
 * Supplies design-time metadata for the library's controls, transitions and shapes by writing
 * attributes into a caller-owned AttributeTableBuilder from the WPF designer extensibility API.
 * AddFeatureMetadata attaches feature provider types straight onto four control types.
 * AddPropertyMetadata registers one callback per type; when the table runs a callback, it adds
 * category, description, default-value, browsability and serialization attributes to named
 * members, or hides the type from the toolbox. Both methods are static and keep no state of their
 * own. Each rejects a null builder before adding anything, and neither reads anything the other
 * writes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.ColorSelection;
using QuaneniaSoftware.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Themes;

namespace QuaneniaSoftware.Products.Shared.Design {
	/// <summary>
	/// Registers metadata for common design scenarios.
	/// </summary>
	public sealed class CommonMetadata {
		/// <summary>
		/// Adds feature-specific metadata to the tableBuilder.
		/// </summary>
		/// <param name="tableBuilder">The AttributeTableBuilder where metadata attributes should be added.</param>
		public static void AddFeatureMetadata(Microsoft.Windows.Design.Metadata.AttributeTableBuilder tableBuilder) {
			// The guard runs before any attribute is added, so a null builder fails with
			// ArgumentNullException naming the parameter and leaves the table untouched. Unlike
			// AddPropertyMetadata, this method adds its type-level attributes directly to the
			// table instead of deferring them into callbacks.
			if (tableBuilder == null) throw new System.ArgumentNullException("tableBuilder");

			// AnimatedProgressBar gets a FeatureAttribute naming
			// AnimatedProgressBarAdornerProvider, which the designer instantiates when it loads
			// features for that control on the design surface. The same control also receives
			// member attributes through a callback in AddPropertyMetadata, so its full metadata
			// comes from both methods together.
			tableBuilder.AddCustomAttributes(
				typeof(AnimatedProgressBar),
				new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(AnimatedProgressBarAdornerProvider))
				);
			// Each of the three registrations that follow closes the same generic parent adapter
			// over the control it is attached to; for example, ReflectionContentControl is paired
			// with ContentControlParentAdapter<ReflectionContentControl>. When adding another
			// content control, both the typeof target and the adapter's type argument have to name
			// the same control, or the control ends up with an adapter built for a different type.
			tableBuilder.AddCustomAttributes(
				typeof(ReflectionContentControl),
				new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Windows.Design.ContentControlParentAdapter<ReflectionContentControl>))
				);
			// The same adapter pattern applies to ResizableContentControl; its gripper brushes,
			// auto-size flag and resize mode are described later in a callback in
			// AddPropertyMetadata.
			tableBuilder.AddCustomAttributes(
				typeof(ResizableContentControl),
				new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Windows.Design.ContentControlParentAdapter<ResizableContentControl>))
				);
			// ZeroSizeContentControl is the last of the three adapter registrations. Its
			// HasHeight, HasWidth and IdealSize members get their metadata in a callback near the
			// end of AddPropertyMetadata.
			tableBuilder.AddCustomAttributes(
				typeof(ZeroSizeContentControl),
				new Microsoft.Windows.Design.Features.FeatureAttribute(typeof(QuaneniaSoftware.Products.Windows.Design.ContentControlParentAdapter<ZeroSizeContentControl>))
				);
		}

		/// <summary>
		/// Adds property metadata to the tableBuilder.
		/// </summary>
		/// <param name="tableBuilder">The AttributeTableBuilder where metadata attributes should be added.</param>
		public static void AddPropertyMetadata(Microsoft.Windows.Design.Metadata.AttributeTableBuilder tableBuilder) {
			// This is the same null guard as in AddFeatureMetadata. After it, every registration
			// in this method goes through AddCallback, so the lambdas only record work. The
			// DependencyProperty.Name lookups, attribute constructors and resource lookups inside
			// them do not run until the table invokes the callback for that type.
			if (tableBuilder == null) throw new System.ArgumentNullException("tableBuilder");

			// The callback builder's AddCustomAttributes overload that takes no member name
			// applies ToolboxBrowsableAttribute(false) to LicenseWindow itself. That keeps the
			// window out of the designer toolbox, but it does not affect its use from markup or
			// code.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Products.LicenseWindow),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			// In the ColorComponentSlider callback, each AddCustomAttributes call names one member
			// by its dependency property's Name and attaches the attributes that follow. Reading
			// the string from the registered DependencyProperty keeps the member name identical to
			// the name the property was registered with, so no literal has to be kept in step by
			// hand.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.ColorSelection.ColorComponentSlider),
				builder => {
					// ActiveGradientBrush is hidden in two ways. BrowsableAttribute(false) removes
					// it from the property inspector, and DesignerSerializationVisibility.Hidden
					// stops the designer from persisting its value. The same pair recurs
					// throughout this method for members the designer should neither show nor
					// write out.
					builder.AddCustomAttributes(
						ColorComponentSlider.ActiveGradientBrushProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// The designer compares a property's current value with its
					// DefaultValueAttribute value to decide whether the property differs from its
					// default. Here an untouched slider with Component equal to ColorComponent.A
					// counts as default. CategoryAttribute places the member under Appearance in
					// the inspector.
					builder.AddCustomAttributes(
						ColorComponentSlider.ComponentProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The color component that is modified by the slider."),
						new DefaultValueAttribute(ColorComponent.A)
						);
					// A DisabledOpacity of 1.0 is the top of WPF's 0.0 to 1.0 opacity range, so
					// with the default value the disabled state is drawn fully opaque.
					builder.AddCustomAttributes(
						ColorComponentSlider.DisabledOpacityProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The opacity used when the control is disabled."),
						new DefaultValueAttribute(1.0)
						);
					// Colors.Red is a Color struct with A 255, R 255, G 0, B 0. The designer's
					// equality check compares those channel values, not a reference. The picker
					// and slice members further down default to Colors.White instead.
					builder.AddCustomAttributes(
						ColorComponentSlider.SelectedColorProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Color that is selected in the slider."),
						new DefaultValueAttribute(System.Windows.Media.Colors.Red)
						);
				}
				);

			// The GradientBrushSlider callback lists its members in alphabetical order. Hidden
			// members are interleaved with visible ones that carry a category, a description and,
			// for most of them, a default.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.ColorSelection.GradientBrushSlider),
				builder => {
					// ActiveGradientBrush gets the same hidden, non-serialized treatment as the
					// ColorComponentSlider member of the same name.
					builder.AddCustomAttributes(
						GradientBrushSlider.ActiveGradientBrushProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// CanAddStops and CanRemoveStops both default to the boxed bool true, so
					// switching either one to false marks the property as changed from its default
					// in the inspector.
					builder.AddCustomAttributes(
						GradientBrushSlider.CanAddStopsProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether stops can be added."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						GradientBrushSlider.CanRemoveStopsProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether stops can be removed."),
						new DefaultValueAttribute(true)
						);
					// Orientation.Horizontal is the default here, as it is for AnimatedProgressBar
					// and ToggleSwitch below. RadioButtonList defaults to Orientation.Vertical
					// instead.
					builder.AddCustomAttributes(
						GradientBrushSlider.OrientationProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The orientation of the slider."),
						new DefaultValueAttribute(Orientation.Horizontal)
						);
					// SelectedBrush gets no DefaultValueAttribute, so the inspector has no
					// declared value to compare it against. Many members below, mostly brushes,
					// templates and content, are registered the same way with only a category and
					// a description.
					builder.AddCustomAttributes(
						GradientBrushSlider.SelectedBrushProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The gradient brush that is selected in the slider.")
						);
					// SelectedStop is hidden and not serialized, so the inspector offers no way to
					// set the selected stop; only SelectedBrush is exposed for the gradient
					// itself.
					builder.AddCustomAttributes(
						GradientBrushSlider.SelectedStopProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
				}
				);

			// The SpectrumColorPicker callback lists its members roughly alphabetically. The two
			// brush members, InitialColorBrush and SelectedColorBrush, are hidden and not
			// serialized, while the Color members they sit beside stay visible.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumColorPicker),
				builder => {
					// The four channel members A, R, G and B each default to (byte)0xFF, which is
					// 255. Together they describe the same opaque white that the SelectedColor
					// default, Colors.White, holds: A 255, R 255, G 255, B 255.
					builder.AddCustomAttributes(
						SpectrumColorPicker.AProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The ARGB alpha component of the SelectedColor."),
						new DefaultValueAttribute((byte)0xFF)
						);
					// The (byte) cast makes the boxed default a byte. A boxed int 255 and a boxed
					// byte 255 are not equal under object.Equals, so the literal's type determines
					// which values the designer's comparison can match.
					builder.AddCustomAttributes(
						SpectrumColorPicker.BProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The RGB blue component of the SelectedColor."),
						new DefaultValueAttribute((byte)0xFF)
						);
					// DisabledOpacity repeats the 1.0 default and the wording used for
					// ColorComponentSlider, so both color controls report the same default
					// opacity.
					builder.AddCustomAttributes(
						SpectrumColorPicker.DisabledOpacityProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The opacity used when the control is disabled."),
						new DefaultValueAttribute(1.0)
						);
					builder.AddCustomAttributes(
						SpectrumColorPicker.GProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The RGB green component of the SelectedColor."),
						new DefaultValueAttribute((byte)0xFF)
						);
					// InitialColorBrush is hidden and not serialized; the visible InitialColor
					// member registered next is the one offered for editing.
					builder.AddCustomAttributes(
						SpectrumColorPicker.InitialColorBrushProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// InitialColor and SelectedColor both default to Colors.White, so a fresh
					// picker whose initial and selected colors have not been touched shows both as
					// default values.
					builder.AddCustomAttributes(
						SpectrumColorPicker.InitialColorProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Color that was initially selected in the picker."),
						new DefaultValueAttribute(System.Windows.Media.Colors.White)
						);
					// Both visibility flags, IsColorSwatchRowVisible and IsInitialColorVisible,
					// default to true. Hiding either swatch area is therefore what marks the
					// property as changed.
					builder.AddCustomAttributes(
						SpectrumColorPicker.IsColorSwatchRowVisibleProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the color swatch row is visible in the color picker."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						SpectrumColorPicker.IsInitialColorVisibleProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the initial color swatch is visible in the color picker."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						SpectrumColorPicker.RProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The RGB red component of the SelectedColor."),
						new DefaultValueAttribute((byte)0xFF)
						);
					// SelectedColorBrush is hidden from the inspector and kept out of
					// serialization, mirroring InitialColorBrush above.
					builder.AddCustomAttributes(
						SpectrumColorPicker.SelectedColorBrushProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						SpectrumColorPicker.SelectedColorProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Color that is selected in the picker."),
						new DefaultValueAttribute(System.Windows.Media.Colors.White)
						);
				}
				);

			// SpectrumSlice hides three of its five listed members: BaseColorBrush, MarkedColor
			// and MarkedColorBrush. Only BaseColor and SelectedColor appear in the inspector, and
			// both default to Colors.White.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumSlice),
				builder => {
					builder.AddCustomAttributes(
						SpectrumSlice.BaseColorBrushProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// BaseColor is described as the color used to construct the slice. It shares
					// the white default with SelectedColor, so both start equal for a slice whose
					// properties have not been touched.
					builder.AddCustomAttributes(
						SpectrumSlice.BaseColorProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Color that is used to construct the slice."),
						new DefaultValueAttribute(System.Windows.Media.Colors.White)
						);
					builder.AddCustomAttributes(
						SpectrumSlice.MarkedColorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						SpectrumSlice.MarkedColorBrushProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						SpectrumSlice.SelectedColorProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Color that is selected in the slice."),
						new DefaultValueAttribute(System.Windows.Media.Colors.White)
						);
				}
				);

			// SpectrumSlider registers only SelectedColor. Its Colors.Red default matches
			// ColorComponentSlider, not the white used by SpectrumColorPicker and SpectrumSlice.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumSlider),
				builder => {
					builder.AddCustomAttributes(
						SpectrumSlider.SelectedColorProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Color that is selected in the slider."),
						new DefaultValueAttribute(System.Windows.Media.Colors.Red)
						);
				}
				);

			// GradientBrushThumb, and GradientBrushThumbPanel and the logo control registered
			// next, receive only the type-level ToolboxBrowsableAttribute(false); none of their
			// members gets attributes from this table.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.ColorSelection.Primitives.GradientBrushThumb),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.ColorSelection.Primitives.GradientBrushThumbPanel),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.QuaneniaLogo),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			// In the AnimatedExpander callback, every member is in Common Properties except
			// HeaderCornerRadius and HeaderPadding, which go under Appearance. No member here is
			// hidden.
			tableBuilder.AddCallback(
				typeof(AnimatedExpander),
				builder => {
					// CanMeasureCollapsedContent defaults to true, so by default the collapsed
					// content's width takes part in the expander's own width calculation, as its
					// description states.
					builder.AddCustomAttributes(
						AnimatedExpander.CanMeasureCollapsedContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the expander will use the width measurement of collapsed content when calculating its own width."),
						new DefaultValueAttribute(true)
						);
					// CollapseDuration and ExpandDuration share the same default of 250, so with
					// default values the collapse and expand animations are the same length.
					builder.AddCustomAttributes(
						AnimatedExpander.CollapseDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Duration of the collapse animation."),
						new DefaultValueAttribute(250)
						);
					builder.AddCustomAttributes(
						AnimatedExpander.ExpandDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Duration of the expand animation."),
						new DefaultValueAttribute(250)
						);
					// HeaderContextMenu carries only a category and a description. With no
					// declared default, the inspector has nothing to compare an assigned menu
					// against.
					builder.AddCustomAttributes(
						AnimatedExpander.HeaderContextMenuProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The context menu used for the header.")
						);
					// new CornerRadius() is the struct's zero value, with all four corner radii 0,
					// which draws square header corners. DropShadowChrome below uses the same
					// default for its border.
					builder.AddCustomAttributes(
						AnimatedExpander.HeaderCornerRadiusProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The corner radius used by the header."),
						new DefaultValueAttribute(new CornerRadius())
						);
					// Thickness(7, 3, 7, 3) means left 7, top 3, right 7, bottom 3, so the header
					// content gets 7 units of padding at each side and 3 above and below.
					builder.AddCustomAttributes(
						AnimatedExpander.HeaderPaddingProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Thickness of the padding around header content."),
						new DefaultValueAttribute(new Thickness(7, 3, 7, 3))
						);
					// IsAutoCollapseOnBlurEnabled, IsAutoExpandOnFocusEnabled and
					// IsAutoFocusOnExpandEnabled all default to false. Focus movement changes the
					// expanded state or focus target only after one of them is switched on.
					builder.AddCustomAttributes(
						AnimatedExpander.IsAutoCollapseOnBlurEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the expander will auto-collapse when focus leaves it."),
						new DefaultValueAttribute(false)
						);
					builder.AddCustomAttributes(
						AnimatedExpander.IsAutoExpandOnFocusEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the expander will auto-expand when focus enters it."),
						new DefaultValueAttribute(false)
						);
					builder.AddCustomAttributes(
						AnimatedExpander.IsAutoFocusOnExpandEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether focus will attempt to be set in the content of the expander following the completion of the expansion animation."),
						new DefaultValueAttribute(false)
						);
				}
			);

			// In the AnimatedExpanderDecorator callback, the two duration members also carry
			// EditorBrowsableAttribute(Advanced). Editors that honor it list those members only
			// when advanced members are shown. The other four members have no such marker.
			tableBuilder.AddCallback(
				typeof(AnimatedExpanderDecorator),
				builder => {
					builder.AddCustomAttributes(
						AnimatedExpanderDecorator.CollapseDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Duration of the collapse animation."),
						new DefaultValueAttribute(250),
						new EditorBrowsableAttribute(EditorBrowsableState.Advanced)
						);
					// Visibility.Hidden as the collapsed default follows WPF layout rules: a
					// Hidden element still takes up its layout space, while Collapsed would
					// release it.
					builder.AddCustomAttributes(
						AnimatedExpanderDecorator.CollapsedVisibilityProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The visibility of the decorator when it is not expanded."),
						new DefaultValueAttribute(Visibility.Hidden)
						);
					// ExpandDirection defaults to Down. ExpandDirection and IsExpanded are grouped
					// under Layout, while the animation members stay in Common Properties.
					builder.AddCustomAttributes(
						AnimatedExpanderDecorator.ExpandDirectionProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The ExpandDirection of the expansion."),
						new DefaultValueAttribute(ExpandDirection.Down)
						);
					builder.AddCustomAttributes(
						AnimatedExpanderDecorator.ExpandDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Duration of the expand animation."),
						new DefaultValueAttribute(250),
						new EditorBrowsableAttribute(EditorBrowsableState.Advanced)
						);
					// IsAnimationEnabled defaults to true here, as it does for Badge, Card,
					// InfoBar and UserPromptControl below.
					builder.AddCustomAttributes(
						AnimatedExpanderDecorator.IsAnimationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether animations are enabled for an element, when supported."),
						new DefaultValueAttribute(true)
						);
					// IsExpanded defaults to false. A new decorator therefore starts in the
					// not-expanded state, where CollapsedVisibility applies.
					builder.AddCustomAttributes(
						AnimatedExpanderDecorator.IsExpandedProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the contents of the decorator are expanded."),
						new DefaultValueAttribute(false)
						);
				}
				);

			// This callback adds AnimatedProgressBar's member attributes, which complement the
			// adorner feature attached to the same type in AddFeatureMetadata.
			tableBuilder.AddCallback(
				typeof(AnimatedProgressBar),
				builder => {
					// The increase and decrease durations both default to new
					// Duration(TimeSpan.FromMilliseconds(500)), which is half a second. Duration
					// is a struct whose Equals compares the wrapped TimeSpan, so any other 500 ms
					// Duration also counts as default.
					builder.AddCustomAttributes(
						AnimatedProgressBar.DecreaseDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Duration of the decrease animation."),
						new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(500)))
						);
					builder.AddCustomAttributes(
						AnimatedProgressBar.IncreaseDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Duration of the increase animation."),
						new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(500)))
						);
					builder.AddCustomAttributes(
						AnimatedProgressBar.IsAnimationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the progress bar should animate Value changes."),
						new DefaultValueAttribute(true)
						);
					// IsCompleted is hidden and not serialized. The other AnimatedProgressBar
					// members all remain visible in the inspector.
					builder.AddCustomAttributes(
						AnimatedProgressBar.IsCompletedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// IsContinuous defaults to true, so per its description the indicator is drawn
					// continuous rather than segmented unless this is turned off.
					builder.AddCustomAttributes(
						AnimatedProgressBar.IsContinuousProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the progress bar should render a continuous or segmented indicator."),
						new DefaultValueAttribute(true)
						);
					// IsIndeterminate defaults to false, so by default the bar shows actual values
					// rather than generic progress feedback.
					builder.AddCustomAttributes(
						AnimatedProgressBar.IsIndeterminateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the progress bar shows actual values or generic, continuous progress feedback."),
						new DefaultValueAttribute(false)
						);
					builder.AddCustomAttributes(
						AnimatedProgressBar.OrientationProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The orientation of the progress bar."),
						new DefaultValueAttribute(Orientation.Horizontal)
						);
					// State defaults to OperationState.Normal, the first of the three states
					// listed in its description: normal, paused and error.
					builder.AddCustomAttributes(
						AnimatedProgressBar.StateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The state of the progress bar: normal, paused, or error."),
						new DefaultValueAttribute(OperationState.Normal)
						);
				}
			);

			// In the Avatar callback, only TextAppearanceKind has a declared default.
			// CornerRadius, Description and EmptyContentTemplate carry just a category and a
			// description.
			tableBuilder.AddCallback(
				typeof(Avatar),
				builder => {
					builder.AddCustomAttributes(
						Avatar.CornerRadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The CornerRadius for the control's border.")
						);
					builder.AddCustomAttributes(
						Avatar.DescriptionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The string description that can derive initials for the ContentControl.Content property, and is also used as tooltip content by default.")
						);
					builder.AddCustomAttributes(
						Avatar.EmptyContentTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DataTemplate to use when there is no content.")
						);
					// IsEmpty is hidden and not serialized. EmptyContentTemplate, registered above
					// and used when there is no content, stays visible so the empty appearance can
					// still be set.
					builder.AddCustomAttributes(
						Avatar.IsEmptyProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// AvatarTextAppearanceKind.Auto is the default, so a new avatar counts as
					// default for this member until another kind is chosen.
					builder.AddCustomAttributes(
						Avatar.TextAppearanceKindProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A AvatarTextAppearanceKind value indicating how the control's background and foreground appearance can be dynamically changed based on any text assigned to the Content property."),
						new DefaultValueAttribute(AvatarTextAppearanceKind.Auto)
						);
				}
			);

			// The AvatarGroup callback hides only IsOverflowed. The remaining members, including
			// the computed-sounding OverflowedItemCount, stay visible with category and
			// description.
			tableBuilder.AddCallback(
				typeof(AvatarGroup),
				builder => {
					builder.AddCustomAttributes(
						AvatarGroup.CornerRadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The CornerRadius for the control's border.")
						);
					builder.AddCustomAttributes(
						AvatarGroup.IsOverflowedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// The D suffix makes the boxed default a double, 40.0. Per the description,
					// that single value is applied as both width and height, so each child avatar
					// is 40 by 40 at the default.
					builder.AddCustomAttributes(
						AvatarGroup.ItemLengthProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The uniform width and height to apply to all child avatar items."),
						new DefaultValueAttribute(40.0D)
						);
					// int.MaxValue, which is 2147483647, is the default cap. In practice this
					// places no limit on how many items can appear inline.
					builder.AddCustomAttributes(
						AvatarGroup.MaxInlineCountProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The maximum number of items that can appear inline within the group."),
						new DefaultValueAttribute(int.MaxValue)
						);
					// OverflowedItemCount defaults to 0 and stays visible even though the
					// IsOverflowed flag above is hidden. It is the number that
					// OverflowStringFormat formats.
					builder.AddCustomAttributes(
						AvatarGroup.OverflowedItemCountProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The number of overflowed items."),
						new DefaultValueAttribute(0)
						);
					// OverflowKind defaults to AvatarGroupOverflowKind.Button, so by default
					// overflow is handled with a button, which is where OverflowStringFormat is
					// used.
					builder.AddCustomAttributes(
						AvatarGroup.OverflowKindProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("An AvatarGroupOverflowKind value indicating how the control should handle overflow scenarios."),
						new DefaultValueAttribute(AvatarGroupOverflowKind.Button)
						);
					// Formatting "+{0}" with an OverflowedItemCount of 3 gives "+3". The {0}
					// placeholder takes the count as a composite-format argument.
					builder.AddCustomAttributes(
						AvatarGroup.OverflowStringFormatProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The string format to use for displaying the AvatarGroup.OverflowedItemCount on the overflow button."),
						new DefaultValueAttribute("+{0}")
						);
					// 0.20 is a fraction of 1.0, so the default horizontal overlap between
					// neighboring items is 20 percent.
					builder.AddCustomAttributes(
						AvatarGroup.OverlapPercentageProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The horizontal overlap percentage between items."),
						new DefaultValueAttribute(0.20)
						);
				}
			);

			// In the Badge callback, IsEffectivelyDot is the only hidden member. CornerRadius is
			// the only visible member without a declared default.
			tableBuilder.AddCallback(
				typeof(Badge),
				builder => {
					builder.AddCustomAttributes(
						Badge.CornerRadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The corner radius of the element.")
						);
					// DotLength sets both the width and the height of the dot, so a badge shown as
					// BadgeKind.Dot is 6 by 6 at the default of 6.0.
					builder.AddCustomAttributes(
						Badge.DotLengthProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The width and height of the \"dot\" element when displayed as BadgeKind.Dot."),
						new DefaultValueAttribute(6.0)
						);
					// IsActive defaults to true, so a newly placed badge is active until this is
					// switched off.
					builder.AddCustomAttributes(
						Badge.IsActiveProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the badge is currently active."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						Badge.IsAnimationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether animations are enabled for an element, when supported."),
						new DefaultValueAttribute(true)
						);
					// IsEffectivelyDot is hidden and not serialized, while Kind, which selects the
					// badge kind directly, remains editable.
					builder.AddCustomAttributes(
						Badge.IsEffectivelyDotProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// Kind defaults to BadgeKind.Default, and that enum value is what the designer
					// compares against.
					builder.AddCustomAttributes(
						Badge.KindProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates the kind of badge to be displayed."),
						new DefaultValueAttribute(BadgeKind.Default)
						);
				}
			);

			// In the Card callback, every member that has a category is in Common Properties, and
			// the three Has... members are hidden and not serialized. Only
			// BadgeHorizontalAlignment, BadgeVerticalAlignment, CoverDock and IsAnimationEnabled
			// declare defaults.
			tableBuilder.AddCallback(
				typeof(Card),
				builder => {
					builder.AddCustomAttributes(
						Card.BadgeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets a Badge control to adorn the card.")
						);
					// A BadgeHorizontalAlignment of Right combined with the BadgeVerticalAlignment
					// default of Top places the badge at the card's top-right corner by default.
					builder.AddCustomAttributes(
						Card.BadgeHorizontalAlignmentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the horizontal alignment of the Card.Badge adornment."),
						new DefaultValueAttribute(AdornmentHorizontalAlignment.Right)
						);
					// The two badge offsets get no DefaultValueAttribute; only the alignments they
					// adjust declare defaults.
					builder.AddCustomAttributes(
						Card.BadgeHorizontalOffsetProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the horizontal offset of the Card.Badge adornment.")
						);
					builder.AddCustomAttributes(
						Card.BadgeVerticalAlignmentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the vertical alignment of the Card.Badge adornment."),
						new DefaultValueAttribute(AdornmentVerticalAlignment.Top)
						);
					builder.AddCustomAttributes(
						Card.BadgeVerticalOffsetProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the vertical offset of the Card.Badge adornment.")
						);
					builder.AddCustomAttributes(
						Card.CornerRadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the CornerRadius applied to the control.")
						);
					builder.AddCustomAttributes(
						Card.CoverProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the content for the cover.")
						);
					// CoverDock defaults to Dock.Top, so the cover sits at the top of the card
					// unless another Dock value is chosen.
					builder.AddCustomAttributes(
						Card.CoverDockProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the dock location for the cover."),
						new DefaultValueAttribute(Dock.Top)
						);
					builder.AddCustomAttributes(
						Card.CoverTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the template used to display the Card.Cover.")
						);
					builder.AddCustomAttributes(
						Card.CoverTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for the Card.Cover.")
						);
					// Per their descriptions, Description and Title, registered further down, may
					// both be used to fill the header by default. Header, HeaderTemplate and
					// HeaderTemplateSelector are registered separately for explicit header
					// content.
					builder.AddCustomAttributes(
						Card.DescriptionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the description associated with the card which, by default, may be used to populate the header.")
						);
					builder.AddCustomAttributes(
						Card.DescriptionStyleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the Style applied to the description.")
						);
					builder.AddCustomAttributes(
						Card.FooterProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the content for the footer.")
						);
					builder.AddCustomAttributes(
						Card.FooterBackgroundProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the brush used for the background of the footer.")
						);
					builder.AddCustomAttributes(
						Card.FooterBorderBrushProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the brush used for the border of the footer.")
						);
					builder.AddCustomAttributes(
						Card.FooterBorderThicknessProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the thickness of footer border.")
						);
					builder.AddCustomAttributes(
						Card.FooterForegroundProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the brush used for the foreground of the footer.")
						);
					builder.AddCustomAttributes(
						Card.FooterTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the template used to display the Card.Footer.")
						);
					builder.AddCustomAttributes(
						Card.FooterTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for the Card.Footer.")
						);
					// HasFooterSeparation, HasHeaderContent and HasHeaderSeparation are all hidden
					// and not serialized, so only the content and style members around them are
					// editable.
					builder.AddCustomAttributes(
						Card.HasFooterSeparationProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						Card.HasHeaderContentProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						Card.HasHeaderSeparationProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						Card.HeaderProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the content for the header.")
						);
					builder.AddCustomAttributes(
						Card.HeaderTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the template used to display the Card.Header.")
						);
					builder.AddCustomAttributes(
						Card.HeaderTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for the Card.Header.")
						);
					builder.AddCustomAttributes(
						Card.HeaderBackgroundProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the brush used for the background of the header.")
						);
					builder.AddCustomAttributes(
						Card.HeaderBorderBrushProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the brush used for the border of the header.")
						);
					builder.AddCustomAttributes(
						Card.HeaderBorderThicknessProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or The thickness of header border.")
						);
					builder.AddCustomAttributes(
						Card.HeaderForegroundProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the brush used for the foreground of the header.")
						);
					// IsAnimationEnabled is the only Card flag with a declared default, true. The
					// IsClickEnabled and Is...Visible flags that follow carry only category and
					// description.
					builder.AddCustomAttributes(
						Card.IsAnimationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets whether animations are enabled for an element, when supported."),
						new DefaultValueAttribute(true)
						);
					// IsClickEnabled carries no DefaultValueAttribute, so the inspector has no
					// declared value to compare it against.
					builder.AddCustomAttributes(
						Card.IsClickEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets if clicking the card is enabled.")
						);
					builder.AddCustomAttributes(
						Card.IsCoverVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets if the cover is visible.")
						);
					builder.AddCustomAttributes(
						Card.IsFooterVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets if the footer is visible.")
						);
					builder.AddCustomAttributes(
						Card.IsHeaderVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets if the header is visible.")
						);
					builder.AddCustomAttributes(
						Card.IsThumbnailVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets if the thumbnail is visible.")
						);
					builder.AddCustomAttributes(
						Card.ThumbnailProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the content for the thumbnail.")
						);
					builder.AddCustomAttributes(
						Card.ThumbnailStyleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the Style applied to the thumbnail.")
						);
					builder.AddCustomAttributes(
						Card.ThumbnailTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the template used to display the Card.Thumbnail.")
						);
					builder.AddCustomAttributes(
						Card.ThumbnailTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for the Card.Thumbnail.")
						);
					// TitleStyle and DescriptionStyle are separate Style members, so the title and
					// description text can each be styled independently.
					builder.AddCustomAttributes(
						Card.TitleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the title associated with the card which, by default, may be used to populate the header.")
						);
					builder.AddCustomAttributes(
						Card.TitleStyleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the Style applied to the title.")
						);
				}
			);

			// In the CircularProgressBar callback, no member gets a DefaultValueAttribute and none
			// is hidden. Each member receives the Common Properties category and a description.
			tableBuilder.AddCallback(
				typeof(CircularProgressBar),
				builder => {
					builder.AddCustomAttributes(
						CircularProgressBar.EndAngleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The indicator end angle in degrees.")
						);
					// HasProgressText and IsProgressTextAllowed both stay visible. One reports
					// whether text can currently be shown, the other whether showing it is
					// allowed. This differs from other controls here, whose Has... members are
					// hidden.
					builder.AddCustomAttributes(
						CircularProgressBar.HasProgressTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the control currently can display progress text.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.IndicatorBrushProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Brush to use for rendering the progress bar indicator.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.IsAnimationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether animations are enabled for an element, when supported.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.IsIndeterminateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the control is spinning in an indeterminate state, which is a state in which no specific progress value can be displayed.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.IsProgressTextAllowedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the control is allowed to display progress text.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.LineCapProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ring line cap.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.LineDashArrayProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The collection of Double values that indicate the pattern of dashes and gaps that is used to draw the ring line.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.LineDashOffsetProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The offset of the ring line's dashes.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.LineThicknessProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ring line thickness.")
						);
					// Percentage is in the range 0.0 to 1.0, so a value of 0.25 means a quarter of
					// the progress is complete.
					builder.AddCustomAttributes(
						CircularProgressBar.PercentageProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The overall percentage of progress completed, in the range 0.0..1.0.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.ProgressTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The formatted progress text to display.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.ProgressTextFormatProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The format string to use for progress text.")
						);
					// Radius is the ring's outer radius, and the ring is drawn inward from it, so
					// a larger LineThickness eats into the inside of the ring rather than growing
					// it outward.
					builder.AddCustomAttributes(
						CircularProgressBar.RadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ring's outer radius, from which the ring is rendered inward.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.RotationAngleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The indicator rotation angle in degrees.")
						);
					// StartAngle, EndAngle and RotationAngle are all in degrees. None of them
					// declares a default here, unlike RingSlice further down.
					builder.AddCustomAttributes(
						CircularProgressBar.StartAngleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The indicator start angle in degrees.")
						);
					builder.AddCustomAttributes(
						CircularProgressBar.TrackBrushProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Brush to use for rendering the progress bar track.")
						);
				}
			);

			// In the DropShadowChrome callback, every member is under Appearance and every member
			// declares a default.
			tableBuilder.AddCallback(
				typeof(DropShadowChrome),
				builder => {
					// Thickness(5) is a uniform thickness of 5 on the left, top, right and bottom.
					builder.AddCustomAttributes(
						DropShadowChrome.BorderThicknessProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Thickness of the drop shadow border."),
						new DefaultValueAttribute(new Thickness(5))
						);
					// Color.FromArgb(113, 0, 0, 0) is black with an alpha of 113 out of 255, about
					// 44 percent opaque.
					builder.AddCustomAttributes(
						DropShadowChrome.ColorProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The color of the drop shadow."),
						new DefaultValueAttribute(System.Windows.Media.Color.FromArgb(113, 0, 0, 0))
						);
					builder.AddCustomAttributes(
						DropShadowChrome.CornerRadiusProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The CornerRadius of the drop shadow border."),
						new DefaultValueAttribute(new CornerRadius())
						);
					// XOffset and YOffset both default to 5.0. In WPF coordinates positive X runs
					// rightward and positive Y downward.
					builder.AddCustomAttributes(
						DropShadowChrome.XOffsetProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The horizontal offset of the drop shadow behind its content."),
						new DefaultValueAttribute(5.0)
						);
					builder.AddCustomAttributes(
						DropShadowChrome.YOffsetProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The vertical offset of the drop shadow behind its content."),
						new DefaultValueAttribute(5.0)
						);
					// ZOffset defaults to 0.0, written as a double literal like the X and Y
					// offsets.
					builder.AddCustomAttributes(
						DropShadowChrome.ZOffsetProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The z-offset of the drop shadow behind its content."),
						new DefaultValueAttribute(0.0)
						);
				}
				);

			// In the DynamicImage callback, BackgroundHint, Foreground and OriginalSource carry no
			// default. DisabledOpacity and UseMonochrome do.
			tableBuilder.AddCallback(
				typeof(DynamicImage),
				builder => {
					builder.AddCustomAttributes(
						DynamicImage.BackgroundHintProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A Brush that can be specified to indicate the control's background color so that chromatic adaptation can occur when appropriate.")
						);
					// DisabledOpacity defaults to 1.0, the same value as the color controls'
					// DisabledOpacity members.
					builder.AddCustomAttributes(
						DynamicImage.DisabledOpacityProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The opacity at which to render the image when the control is disabled."),
						new DefaultValueAttribute(1.0)
						);
					builder.AddCustomAttributes(
						DynamicImage.ForegroundProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The foreground Brush, whose color is passed along in the image provider request.")
						);
					builder.AddCustomAttributes(
						DynamicImage.OriginalSourceProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The original Source image prior to any ImageProvider adaptation.")
						);
					// UseMonochrome defaults to false, so by default the Source image is rendered
					// in its own colors.
					builder.AddCustomAttributes(
						DynamicImage.UseMonochromeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the ImageSource value in the Source property should be rendered as monochrome."),
						new DefaultValueAttribute(false)
						);
				}
				);

			// EditableContentControl hides EditableContent from the inspector and from
			// serialization, while IsEditing stays visible with a default of false.
			tableBuilder.AddCallback(
				typeof(EditableContentControl),
				builder => {
					builder.AddCustomAttributes(
						EditableContentControl.EditableContentProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						EditableContentControl.IsEditingProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the content is currently being edited."),
						new DefaultValueAttribute(false)
						);
				}
				);

			// This callback is empty, so HorizontalListBox gets no attributes from this table. Any
			// member metadata for it would be added inside this lambda.
			tableBuilder.AddCallback(
				typeof(HorizontalListBox),
				builder => {
				}
				);

			// In the ImageTextInfo callback, the two image sizes and Text go under Appearance, and
			// Tag goes under Common Properties. None of them declares a default.
			tableBuilder.AddCallback(
				typeof(ImageTextInfo),
				builder => {
					builder.AddCustomAttributes(
						ImageTextInfo.ImageSourceLargeProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("A large ImageSource.")
						);
					builder.AddCustomAttributes(
						ImageTextInfo.ImageSourceSmallProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("A small ImageSource.")
						);
					builder.AddCustomAttributes(
						ImageTextInfo.TagProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("An arbitrary object value that can be used to store custom information about this object.")
						);
					builder.AddCustomAttributes(
						ImageTextInfo.TextProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("A text label.")
						);
				}
				);

			// In the InfoBar callback, HasAction, HasMessage, HasTitle and IsWrapped are hidden
			// and not serialized. Every other member carries Common Properties and a description.
			tableBuilder.AddCallback(
				typeof(InfoBar),
				builder => {
					builder.AddCustomAttributes(
						InfoBar.ActionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the content for the action.")
						);
					builder.AddCustomAttributes(
						InfoBar.ActionTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the template used to display the InfoBar.Action.")
						);
					builder.AddCustomAttributes(
						InfoBar.ActionTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for the InfoBar.Action.")
						);
					// CanClose defaults to true, so a new InfoBar can be closed unless this is
					// switched off.
					builder.AddCustomAttributes(
						InfoBar.CanCloseProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets if the control can be closed."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						InfoBar.CloseButtonCommandProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the command associated with the close button.")
						);
					// CloseButtonCommandParameter is the value passed to CloseButtonCommand,
					// registered just above; neither member declares a default.
					builder.AddCustomAttributes(
						InfoBar.CloseButtonCommandParameterProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the parameter to be passed to the InfoBar.CloseButtonCommand.")
						);
					builder.AddCustomAttributes(
						InfoBar.CloseButtonStyleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the Style applied to the close button.")
						);
					builder.AddCustomAttributes(
						InfoBar.CornerRadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the CornerRadius applied to the control.")
						);
					// HasAction is hidden and not serialized, while the Action content, template
					// and selector members it relates to stay visible.
					builder.AddCustomAttributes(
						InfoBar.HasActionProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						InfoBar.HasMessageProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						InfoBar.HasTitleProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// HorizontalSpacing and VerticalSpacing both default to 10.0, so with default
					// values the gaps are the same size in both directions.
					builder.AddCustomAttributes(
						InfoBar.HorizontalSpacingProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the amount of horizontal spacing that appears between controls other than the icon and close button."),
						new DefaultValueAttribute(10.0)
						);
					builder.AddCustomAttributes(
						InfoBar.IsAnimationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets whether animations are enabled for an element, when supported."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						InfoBar.IsIconVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets if the icon is visible."),
						new DefaultValueAttribute(true)
						);
					// IsOpen defaults to true, so a newly placed InfoBar is open.
					builder.AddCustomAttributes(
						InfoBar.IsOpenProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets if the control is open."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						InfoBar.IsWrappedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						InfoBar.MessageProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the message.")
						);
					builder.AddCustomAttributes(
						InfoBar.IconProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the content for the icon.")
						);
					builder.AddCustomAttributes(
						InfoBar.IconTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the template used to display the InfoBar.Icon.")
						);
					builder.AddCustomAttributes(
						InfoBar.IconTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for the InfoBar.Icon.")
						);
					// IsOpen receives attributes a second time here. This call repeats the
					// category and description but carries no DefaultValueAttribute, so the
					// default of true comes only from the earlier call.
					builder.AddCustomAttributes(
						InfoBar.IsOpenProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets if the control is open.")
						);
					// Severity defaults to InfoBarSeverity.Default.
					builder.AddCustomAttributes(
						InfoBar.SeverityProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the severity of the message."),
						new DefaultValueAttribute(InfoBarSeverity.Default)
						);
					builder.AddCustomAttributes(
						InfoBar.TitleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the title.")
						);
					builder.AddCustomAttributes(
						InfoBar.VerticalSpacingProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the amount of vertical spacing that appears between controls."),
						new DefaultValueAttribute(10.0)
						);
				}
			);

			// In the NumericBadge callback, every member declares a default, and all are in Common
			// Properties.
			tableBuilder.AddCallback(
				typeof(NumericBadge),
				builder => {
					// The default Count is -1, a negative value that is distinct from the zero
					// count that IsActiveWhenZero addresses.
					builder.AddCustomAttributes(
						NumericBadge.CountProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The current count to be displayed."),
						new DefaultValueAttribute(-1)
						);
					// IsActiveWhenZero defaults to false, which, per its description, leaves the
					// badge inactive when the count is zero.
					builder.AddCustomAttributes(
						NumericBadge.IsActiveWhenZeroProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the badge is active when the current count is zero."),
						new DefaultValueAttribute(false)
						);
					// With OverflowCount at 99 and the format "{0}+", formatting 99 yields "99+",
					// which is the example given in the description.
					builder.AddCustomAttributes(
						NumericBadge.OverflowCountProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The maximum count to be displayed before the count is displayed using the overflow format (e.g. 99+)."),
						new DefaultValueAttribute(99)
						);
					builder.AddCustomAttributes(
						NumericBadge.OverflowStringFormatProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The format of the string used to display the count when overflowed."),
						new DefaultValueAttribute("{0}+")
						);
				}
			);

			// In the PixelSnapper callback, both axes default to RoundMode.Down and both are
			// grouped under Layout.
			tableBuilder.AddCallback(
				typeof(PixelSnapper),
				builder => {
					builder.AddCustomAttributes(
						PixelSnapper.HorizontalRoundModeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A RoundMode indicating how to round the horizontal measurement of the child content."),
						new DefaultValueAttribute(RoundMode.Down)
						);
					builder.AddCustomAttributes(
						PixelSnapper.VerticalRoundModeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A RoundMode indicating how to round the vertical measurement of the child content."),
						new DefaultValueAttribute(RoundMode.Down)
						);
				}
			);

			// In the PopupButton callback, several calls pass DefaultValueAttribute before
			// DescriptionAttribute. The order within the attribute array has no effect, because
			// designers look attributes up by type.
			tableBuilder.AddCallback(
				typeof(PopupButton),
				builder => {
					builder.AddCustomAttributes(
						PopupButton.DisplayModeProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(PopupButtonDisplayMode.IndicatorOnly),
						new DescriptionAttribute("The display mode of the popup button.")
						);
					builder.AddCustomAttributes(
						PopupButton.HasDropShadowProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("Whether the popup will display a drop-shadow effect.")
						);
					// IsPopupOpen is hidden and not serialized, so the designer neither shows the
					// open state nor writes it to markup.
					builder.AddCustomAttributes(
						PopupButton.IsPopupOpenProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// IsTransparencyModeEnabled defaults to false, while PopupAllowsTransparency,
					// which feeds the popup's AllowsTransparency property, defaults to true.
					builder.AddCustomAttributes(
						PopupButton.IsTransparencyModeEnabledProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(false),
						new DescriptionAttribute("Whether transparency mode is enabled.")
						);
					builder.AddCustomAttributes(
						PopupButton.PopupAllowsTransparencyProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("The value for the popup's AllowsTransparency property.")
						);
					// PopupAnimation defaults to the WPF PopupAnimation.None value, so opening and
					// closing are not animated by default.
					builder.AddCustomAttributes(
						PopupButton.PopupAnimationProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(System.Windows.Controls.Primitives.PopupAnimation.None),
						new DescriptionAttribute("An animation for the opening and closing of the associated popup.")
						);
					builder.AddCustomAttributes(
						PopupButton.PopupBackgroundProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Brush for the popup's background.")
						);
					builder.AddCustomAttributes(
						PopupButton.PopupBorderBrushProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Brush for the popup's border.")
						);
					builder.AddCustomAttributes(
						PopupButton.PopupBorderThicknessProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Thickness for the popup's border.")
						);
					// AlternateContentPropertyAttribute marks PopupContent as holding a secondary
					// content tree, which the designer can present for editing alongside the
					// button's main content. PopupMenu below carries the same marker.
					builder.AddCustomAttributes(
						PopupButton.PopupContentProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The content for the popup button."),
						new Microsoft.Windows.Design.PropertyEditing.AlternateContentPropertyAttribute()
						);
					builder.AddCustomAttributes(
						PopupButton.PopupContentTemplateProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate to use the popup content.")
						);
					// PopupContentTemplateSelector is hidden and not serialized, while
					// PopupContentTemplate above stays editable.
					builder.AddCustomAttributes(
						PopupButton.PopupContentTemplateSelectorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						PopupButton.PopupCornerRadiusProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The CornerRadius for the popup's border.")
						);
					// PopupHorizontalOffset and PopupVerticalOffset both default to 0, so by
					// default the popup is not shifted from its alignment point.
					builder.AddCustomAttributes(
						PopupButton.PopupHorizontalOffsetProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(0),
						new DescriptionAttribute("The horizontal distance between the target origin and the popup alignment point.")
						);
					builder.AddCustomAttributes(
						PopupButton.PopupIndicatorProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The object used in the indicator portion of the the popup button.")
						);
					builder.AddCustomAttributes(
						PopupButton.PopupIndicatorTemplateProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate used to present the indicator portion of the popup button.")
						);
					builder.AddCustomAttributes(
						PopupButton.PopupIndicatorToolTipProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The tool-tip object that is displayed for the popup indicator element.")
						);
					// PopupMenuDataContext is hidden and not serialized, while the PopupMenu it
					// belongs with remains visible.
					builder.AddCustomAttributes(
						PopupButton.PopupMenuDataContextProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						PopupButton.PopupMenuProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The ContextMenu shown by the popup button."),
						new Microsoft.Windows.Design.PropertyEditing.AlternateContentPropertyAttribute()
						);
					builder.AddCustomAttributes(
						PopupButton.PopupPaddingProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Thickness of the popup's padding.")
						);
					builder.AddCustomAttributes(
						PopupButton.PopupPlacementProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("A PlacementMode indicating where the popup appears relative to the button.")
						);
					builder.AddCustomAttributes(
						PopupButton.PopupVerticalOffsetProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(0),
						new DescriptionAttribute("The vertical distance between the target origin and the popup alignment point.")
						);
					// StaysOpen defaults to false. Its description ties this member to whether the
					// popup closes when the control loses focus.
					builder.AddCustomAttributes(
						PopupButton.StaysOpenProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(false),
						new DescriptionAttribute("Whether the popup closes when the control is no longer in focus.")
						);
				}
				);

			// In the RadialSlider callback, IntermediateValue is hidden and not serialized. The
			// thumb brushes and ThumbStyle carry no default.
			tableBuilder.AddCallback(
				typeof(RadialSlider),
				builder => {
					builder.AddCustomAttributes(
						RadialSlider.IntermediateValueProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					// Radius defaults to 100.0.
					builder.AddCustomAttributes(
						RadialSlider.RadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The slider's radius."),
						new DefaultValueAttribute(100.0)
						);
					// ThumbArrowAngle defaults to 180.0, the same value as the ArrowAngle default
					// registered for CircularThumb further down.
					builder.AddCustomAttributes(
						RadialSlider.ThumbArrowAngleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The thumb's arrow angle."),
						new DefaultValueAttribute(180.0)
						);
					builder.AddCustomAttributes(
						RadialSlider.ThumbBackgroundProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The background Brush to render when the thumb is in a normal state.")
						);
					builder.AddCustomAttributes(
						RadialSlider.ThumbPressedBackgroundProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The background Brush to render when the thumb is pressed.")
						);
					builder.AddCustomAttributes(
						RadialSlider.ThumbStyleProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the thumb.")
						);
				}
				);

			// In the RadioButtonList callback, every member declares a default. The bullet and
			// orientation members are grouped under Layout.
			tableBuilder.AddCallback(
				typeof(RadioButtonList),
				builder => {
					// AutoDisableNonSelectedItemContent defaults to false, so content of items
					// that are not selected stays enabled unless this is turned on.
					builder.AddCustomAttributes(
						RadioButtonList.AutoDisableNonSelectedItemContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether item content will be automatically disabled when the item is not selected."),
						new DefaultValueAttribute(false)
						);
					// Thickness(0, 0, 4, 0) is 4 units on the right and 0 elsewhere, leaving a
					// 4-unit gap after each bullet.
					builder.AddCustomAttributes(
						RadioButtonList.BulletMarginProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The Thickness of the margin around the bullet."),
						new DefaultValueAttribute(new Thickness(0, 0, 4, 0))
						);
					builder.AddCustomAttributes(
						RadioButtonList.BulletVerticalAlignmentProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The VerticalAlignment that indicates the vertical alignment of the bullet."),
						new DefaultValueAttribute(VerticalAlignment.Center)
						);
					// Orientation.Vertical is the default, so list items stack top to bottom,
					// unlike the horizontal defaults of the sliders and switches.
					builder.AddCustomAttributes(
						RadioButtonList.OrientationProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The Orientation that indicates the orientation of the list items."),
						new DefaultValueAttribute(Orientation.Vertical)
						);
				}
				);

			// In the ReflectionContentControl callback, every member is under Appearance and every
			// member declares a default.
			tableBuilder.AddCallback(
				typeof(ReflectionContentControl),
				builder => {
					// With the defaults, start opacity 0.4, end opacity 0.0 and end offset 0.9,
					// the reflection runs from 40 percent opacity down to fully transparent, which
					// it reaches at 90 percent of its length.
					builder.AddCustomAttributes(
						ReflectionContentControl.ReflectionEndOffsetProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The offset at which the end opacity (least opaque) is located in the reflection."),
						new DefaultValueAttribute(0.9)
						);
					builder.AddCustomAttributes(
						ReflectionContentControl.ReflectionEndOpacityProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The opacity of the reflection at its starting (least opaque) point."),
						new DefaultValueAttribute(0.0)
						);
					// Double.NaN.Equals(Double.NaN) is true for System.Double even though NaN ==
					// NaN is false. An equality check made through Equals therefore still
					// recognizes a NaN height as the default.
					builder.AddCustomAttributes(
						ReflectionContentControl.ReflectionHeightProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The height of the reflection."),
						new DefaultValueAttribute(Double.NaN)
						);
					// ReflectionMargin and ReflectionSkewAngleX both default to 0.0, so by default
					// the reflection sits directly against the content with no skew.
					builder.AddCustomAttributes(
						ReflectionContentControl.ReflectionMarginProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The margin distance between the content and the reflection."),
						new DefaultValueAttribute(0.0)
						);
					builder.AddCustomAttributes(
						ReflectionContentControl.ReflectionSkewAngleXProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The skew angle of the reflection in the x-plane."),
						new DefaultValueAttribute(0.0)
						);
					builder.AddCustomAttributes(
						ReflectionContentControl.ReflectionStartOpacityProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The opacity of the reflection at its starting (most opaque) point."),
						new DefaultValueAttribute(0.4)
						);
				}
				);

			// In the ResizableContentControl callback, the gripper brushes carry no default, while
			// CanAutoSize and ResizeMode do.
			tableBuilder.AddCallback(
				typeof(ResizableContentControl),
				builder => {
					// CanAutoSize defaults to true, so double-clicking the gripper auto-sizes it
					// to its content, as the description states.
					builder.AddCustomAttributes(
						ResizableContentControl.CanAutoSizeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the gripper auto-sizes to its content when it is double-clicked."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						ResizableContentControl.GripperBackgroundProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Brush to use for the gripper background.")
						);
					builder.AddCustomAttributes(
						ResizableContentControl.GripperForegroundProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Brush to use for the gripper foreground.")
						);
					// ControlResizeMode.Both is the default, under Layout.
					builder.AddCustomAttributes(
						ResizableContentControl.ResizeModeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A ControlResizeMode indicating the resizing capabilities of the gripper."),
						new DefaultValueAttribute(ControlResizeMode.Both)
						);
				}
			);

			// In the RingSlice callback, every member except Data declares a default.
			tableBuilder.AddCallback(
				typeof(RingSlice),
				builder => {
					builder.AddCustomAttributes(
						RingSlice.DataProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The geometry of the shape.")
						);
					// EndAngle 360.0 and StartAngle 0 are different values that normalize to the
					// same angle. That is exactly the case IsRenderedWhenFullCircle covers, and
					// its default of true means the default slice is drawn as a full ring.
					builder.AddCustomAttributes(
						RingSlice.EndAngleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The end angle."),
						new DefaultValueAttribute(360.0)
						);
					builder.AddCustomAttributes(
						RingSlice.IsRenderedWhenFullCircleProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the ring slice renders a full circle when the StartAngle and EndAngle are different values, but are normalized to the same value."),
						new DefaultValueAttribute(true)
						);
					// Radius defaults to 40.0 and is the outer radius, as it is for
					// CircularProgressBar and RingSpinner.
					builder.AddCustomAttributes(
						RingSlice.RadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ring's outer radius."),
						new DefaultValueAttribute(40.0)
						);
					builder.AddCustomAttributes(
						RingSlice.StartAngleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The start angle."),
						new DefaultValueAttribute(0)
						);
				}
				);

			// In the RingSpinner callback, IsSpinning defaults to false, so a new spinner is idle
			// until switched on, and Radius defaults to 8.0.
			tableBuilder.AddCallback(
				typeof(RingSpinner),
				builder => {
					builder.AddCustomAttributes(
						RingSpinner.IsSpinningProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets whether the control is spinning."),
						new DefaultValueAttribute(false)
						);
					builder.AddCustomAttributes(
						RingSpinner.LineCapProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the ring line cap.")
						);
					builder.AddCustomAttributes(
						RingSpinner.RadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The ring's outer radius."),
						new DefaultValueAttribute(8.0)
						);
				}
				);

			// In the ShadowChrome callback, this type is written out with its full namespace in
			// typeof and in every property reference.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.ShadowChrome),
				builder => {
					// Child is named by a literal string rather than a property field's Name, so
					// the compiler cannot catch a mismatch if the member's name changes.
					builder.AddCustomAttributes(
						"Child",
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The child UIElement within the shadow.")
						);
					// Direction defaults to 270.0 degrees. The ToggleSwitch KnobShadowDirection
					// description calls 270 "down", and that member also defaults to 270.0.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Controls.Primitives.ShadowChrome.DirectionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The direction of the shadow, in degrees."),
						new DefaultValueAttribute(270.0)
						);
					// Elevation defaults to 0, which the ToggleSwitch KnobShadowElevation
					// description places at the bottom of a 0 to 24 range.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Controls.Primitives.ShadowChrome.ElevationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The elevation of the shadow."),
						new DefaultValueAttribute(0)
						);
					// ShadowOpacity defaults to 0.2, lighter than the 0.3 default of
					// ToggleSwitch.KnobShadowOpacity.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Controls.Primitives.ShadowChrome.ShadowOpacityProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The opacity of the shadow."),
						new DefaultValueAttribute(0.2)
						);
					// ShadowThickness is described as the resolved thickness and declares no
					// default.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Controls.Primitives.ShadowChrome.ShadowThicknessProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The resolved Thickness of the shadow.")
						);
				}
				);

			// TitleBarMenu registers only IsInTitleBar, with a category and a description and no
			// default.
			tableBuilder.AddCallback(
				typeof(TitleBarMenu),
				builder => {
					builder.AddCustomAttributes(
						TitleBarMenu.IsInTitleBarProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the control is in a title bar.")
						);
				}
				);

			// In the ToggleSwitch callback, the template members, the template-selector members
			// and IsAnimationEnabled carry a description but no category. The brush members use
			// the Brush category.
			tableBuilder.AddCallback(
				typeof(ToggleSwitch),
				builder => {
					// ContentPlacement defaults to ToggleSwitchContentPlacement.WithKnob. It
					// applies to the on, off and indeterminate content alike.
					builder.AddCustomAttributes(
						ToggleSwitch.ContentPlacementProperty.Name,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(ToggleSwitchContentPlacement.WithKnob),
						new DescriptionAttribute("The placement of ToggleSwitch.OnContent, ToggleSwitch.OffContent, and ToggleSwitch.IndeterminateContent.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.FarContentMarginProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The margin applied to content displayed on the far side of the switch.")
						);
					// The default comes from SR.GetString when the callback runs, so the declared
					// default is whatever the resource lookup returns at that moment, not a fixed
					// literal. OffContent and OnContent below work the same way.
					builder.AddCustomAttributes(
						ToggleSwitch.IndeterminateContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(SR.GetString(SRName.ToggleSwitch_DefaultContentForIndeterminateState)),
						new DescriptionAttribute("The content for when the switch is \"indeterminate\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.IndeterminateContentTemplateProperty.Name,
						new DescriptionAttribute("The template used to display the ToggleSwitch.IndeterminateContent.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.IndeterminateContentTemplateSelectorProperty.Name,
						new DescriptionAttribute("The DataTemplateSelector to use for the ToggleSwitch.IndeterminateContent.")
						);
					// The four indeterminate brushes cover the knob and the track, each with a
					// border and a background. The off and on states below repeat the same
					// four-brush set.
					builder.AddCustomAttributes(
						ToggleSwitch.IndeterminateKnobBorderBrushProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the border of the knob element when the switch is \"indeterminate\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.IndeterminateKnobBackgroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the background of the knob element when the switch is \"indeterminate\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.IndeterminateTrackBackgroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the background of the track element when the switch is \"indeterminate\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.IndeterminateTrackBorderBrushProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the border of the track element when the switch is \"indeterminate\".")
						);
					// IsAnimationEnabled here has only a description: no category and no
					// DefaultValueAttribute, unlike the same-named member on other controls.
					builder.AddCustomAttributes(
						ToggleSwitch.IsAnimationEnabledProperty.Name,
						new DescriptionAttribute("Whether animations are enabled for an element, when supported.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.IsKnobShadowEnabledProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the shadow is enabled for the knob element.")
						);
					// KnobAscent and KnobExtent both default to 12.0, TrackAscent to 20.0 and
					// TrackExtent to 40.0. With the default Horizontal orientation, that is a 12
					// by 12 knob on a track 40 wide and 20 high.
					builder.AddCustomAttributes(
						ToggleSwitch.KnobAscentProperty.Name,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(12.0),
						new DescriptionAttribute("The size of the knob element on the perpendicular axis (i.e. height when horizontal, width when vertical).")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.KnobBorderThicknessProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The thickness of the knob element border.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.KnobCornerRadiusProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The corner radius of the knob element.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.KnobExtentProperty.Name,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(12.0),
						new DescriptionAttribute("The size of the knob element on the primary axis (i.e. width when horizontal, height when vertical).")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.KnobMarginProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The margin applied to knob element.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.KnobOpacityProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(1.0),
						new DescriptionAttribute("The opacity of the knob element.")
						);
					// KnobShadowDirection defaults to 270.0, which its description calls "down";
					// 315 would be lower-right.
					builder.AddCustomAttributes(
						ToggleSwitch.KnobShadowDirectionProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(270.0),
						new DescriptionAttribute("The direction of the shadow for the knob element, in degrees, where 270 is down, 315 is lower-right, etc.")
						);
					// KnobShadowElevation is described as ranging from 0 to 24. No default is
					// declared here.
					builder.AddCustomAttributes(
						ToggleSwitch.KnobShadowElevationProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The elevation of the shadow for the knob element, a value from 0 to 24.")
						);
					// KnobShadowOpacity defaults to 0.3.
					builder.AddCustomAttributes(
						ToggleSwitch.KnobShadowOpacityProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(0.3),
						new DescriptionAttribute("The opacity of the shadow for the knob element.")
						);
					// MaxKnobAscent and MaxKnobExtent are the upper limits for the values assigned
					// to KnobAscent and KnobExtent. Neither declares a default.
					builder.AddCustomAttributes(
						ToggleSwitch.MaxKnobAscentProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The maximum value which will be assigned to the ToggleSwitch.KnobAscent property.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.MaxKnobExtentProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The maximum value which will be assigned to the ToggleSwitch.KnobExtent property.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.NearContentMarginProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The margin applied to content displayed on the near side of the switch.")
						);
					// OffContent takes its default from a resource string through SR.GetString,
					// the same way as IndeterminateContent.
					builder.AddCustomAttributes(
						ToggleSwitch.OffContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(SR.GetString(SRName.ToggleSwitch_DefaultContentForOffState)),
						new DescriptionAttribute("The content for when the switch is \"off\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OffContentTemplateProperty.Name,
						new DescriptionAttribute("The template used to display the ToggleSwitch.OffContent")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OffContentTemplateSelectorProperty.Name,
						new DescriptionAttribute("The DataTemplateSelector to use for the ToggleSwitch.OffContent.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OffKnobBackgroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the background of the knob element when the switch is \"off\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OffKnobBorderBrushProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the border of the knob element when the switch is \"off\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OffTrackBackgroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the background of the track element when the switch is \"off\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OffTrackBorderBrushProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the border of the track element when the switch is \"off\".")
						);
					// OnContent's default is also a resource lookup performed when the callback
					// runs.
					builder.AddCustomAttributes(
						ToggleSwitch.OnContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(SR.GetString(SRName.ToggleSwitch_DefaultContentForOnState)),
						new DescriptionAttribute("The content for when the switch is \"on\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OnContentTemplateProperty.Name,
						new DescriptionAttribute("The template used to display the ToggleSwitch.OnContent.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OnContentTemplateSelectorProperty.Name,
						new DescriptionAttribute("The DataTemplateSelector to use for the ToggleSwitch.OnContent.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OnKnobBackgroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the background of the knob element when the switch is \"on\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OnKnobBorderBrushProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the border of the knob element when the switch is \"on\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OnTrackBackgroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the background of the track element when the switch is \"on\".")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.OnTrackBorderBrushProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the border of the track element when the switch is \"on\".")
						);
					// Orientation defaults to Horizontal. That choice decides whether each Extent
					// member reads as a width or a height.
					builder.AddCustomAttributes(
						ToggleSwitch.OrientationProperty.Name,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(Orientation.Horizontal),
						new DescriptionAttribute("The orientation of the control.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.TrackAscentProperty.Name,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(20.0),
						new DescriptionAttribute("The size of the track element on the perpendicular axis (i.e. height when horizontal, width when vertical).")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.TrackBorderThicknessProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The thickness of the track element border.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.TrackContentMarginProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The margin applied to content displayed on the track.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.TrackCornerRadiusProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The corner radius of the track element.")
						);
					builder.AddCustomAttributes(
						ToggleSwitch.TrackExtentProperty.Name,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(40.0),
						new DescriptionAttribute("The size of the track element on the primary axis (i.e. width when horizontal, height when vertical).")
						);
					// TrackOpacity defaults to 1.0, the same as KnobOpacity, so both elements are
					// fully opaque by default.
					builder.AddCustomAttributes(
						ToggleSwitch.TrackOpacityProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(1.0),
						new DescriptionAttribute("The opacity of the track element.")
						);
				}
				);

			// In the UserPromptControl callback, many members, mostly the clipboard-text,
			// string-format, template and Has... members, carry only a description, with no
			// category or default. Unlike most other controls in this file, the Has... members
			// here are left browsable.
			tableBuilder.AddCallback(
				typeof(UserPromptControl),
				builder => {
					builder.AddCustomAttributes(
						UserPromptControl.ButtonItemsProperty.Name,
						new DescriptionAttribute("The items which define the buttons to be presented on the prompt.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ButtonItemsClipboardTextProperty.Name,
						new DescriptionAttribute("The text used to represent the UserPromptControl.ButtonItems when copied to the clipboard.")
						);
					// ButtonItemsHorizontalAlignment defaults to Right, so the button panel is
					// aligned to the right edge by default.
					builder.AddCustomAttributes(
						UserPromptControl.ButtonItemsHorizontalAlignmentProperty.Name,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(HorizontalAlignment.Right),
						new DescriptionAttribute("The horizontal alignment for the panel of UserPromptControl.ButtonItems.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ButtonStyleProperty.Name,
						new DescriptionAttribute("The Style applied to buttons.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.CanExpandProperty.Name,
						new DescriptionAttribute("A value indicating whether content can be expanded, typically showing the UserPromptControl.ExpandedInformationContent.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.CheckBoxContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content for the checkbox.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.CheckBoxContentClipboardTextProperty.Name,
						new DescriptionAttribute("The text used to represent the UserPromptControl.CheckBoxContent when copied to the clipboard.")
						);
					// Per its description, the CheckBoxContent string format is used only when no
					// template is available. ExpandedInformationContent and Footer have
					// string-format members with the same rule.
					builder.AddCustomAttributes(
						UserPromptControl.CheckBoxContentStringFormatProperty.Name,
						new DescriptionAttribute("The format used to display the UserPromptControl.CheckBoxContent content as a string. This arises only when no template is available.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.CheckBoxContentTemplateProperty.Name,
						new DescriptionAttribute("The template used to display the UserPromptControl.CheckBoxContent.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.CheckBoxContentTemplateSelectorProperty.Name,
						new DescriptionAttribute("The DataTemplateSelector to use for UserPromptControl.CheckBoxContent.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.CloseResultProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The result for the prompt if it is closed without an explicit response.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ContentClipboardTextProperty.Name,
						new DescriptionAttribute("The text used to represent the ContentControl.Content when copied to the clipboard.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.CornerRadiusProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The CornerRadius applied to the control.")
						);
					// DefaultResult defaults to UserPromptStandardResult.None. CloseResult,
					// registered above, covers the case where the prompt is closed without an
					// explicit response and has no declared default.
					builder.AddCustomAttributes(
						UserPromptControl.DefaultResultProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(UserPromptStandardResult.None),
						new DescriptionAttribute("The default result for the prompt.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ExpandedInformationCollapsedHeaderTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The text displayed as the header for UserPromptControl.ExpandedInformationContent when UserPromptControl.IsExpanded is false.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ExpandedInformationContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content for the expanded information.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ExpandedInformationContentClipboardTextProperty.Name,
						new DescriptionAttribute("The text used to represent the UserPromptControl.ExpandedInformationContent when copied to the clipboard.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ExpandedInformationContentStringFormatProperty.Name,
						new DescriptionAttribute("The format used to display the UserPromptControl.ExpandedInformationContent content as a string. This arises only when no template is available.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ExpandedInformationContentTemplateProperty.Name,
						new DescriptionAttribute("The template used to display the UserPromptControl.ExpandedInformationContent.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ExpandedInformationContentTemplateSelectorProperty.Name,
						new DescriptionAttribute("The DataTemplateSelector to use for UserPromptControl.ExpandedInformationContent.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ExpandedInformationExpandedHeaderTextProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The text displayed as the header for UserPromptControl.ExpandedInformationContent when UserPromptControl.IsExpanded is true.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.FooterProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content for the footer.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.FooterClipboardTextProperty.Name,
						new DescriptionAttribute("The text used to represent the UserPromptControl.Footer when copied to the clipboard.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.FooterImageSourceProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The source of an image to be displayed in the footer.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.FooterStringFormatProperty.Name,
						new DescriptionAttribute("The format used to display the UserPromptControl.Footer content as a string. This arises only when no template is available.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.FooterTemplateProperty.Name,
						new DescriptionAttribute("The template used to display the UserPromptControl.Footer.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.FooterTemplateSelectorProperty.Name,
						new DescriptionAttribute("The DataTemplateSelector to use for the UserPromptControl.Footer.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HasAlignedHeaderProperty.Name,
						new DescriptionAttribute("A value indicating whether the status image and header are aligned.")
						);
					// HasCheckBoxContent reports whether CheckBoxContent is non-null, per its
					// description. HasExpandedInformationContent, HasFooter, HasFooterImage and
					// HasStatusImage follow the same non-null rule for their own members.
					builder.AddCustomAttributes(
						UserPromptControl.HasCheckBoxContentProperty.Name,
						new DescriptionAttribute("A value indicating whether UserPromptControl.CheckBoxContent has a non-null value.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HasExpandedInformationContentProperty.Name,
						new DescriptionAttribute("A value indicating whether UserPromptControl.ExpandedInformationContent has a non-null value.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HasFooterProperty.Name,
						new DescriptionAttribute("A value indicating whether UserPromptControl.Footer has a non-null value.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HasFooterImageProperty.Name,
						new DescriptionAttribute("A value indicating whether UserPromptControl.FooterImageSource has a non-null value.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HasStatusImageProperty.Name,
						new DescriptionAttribute("A value indicating whether UserPromptControl.StatusImageSource has a non-null value.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HeaderBackgroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the background of the header.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HeaderBorderBrushProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the border of the header.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HeaderBorderThicknessProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The thickness of header border.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HeaderClipboardTextProperty.Name,
						new DescriptionAttribute("The text used to represent the HeaderedContentControl.Header when copied to the clipboard.")
						);
					// HeaderFontSize defaults to 16.0, under Appearance.
					builder.AddCustomAttributes(
						UserPromptControl.HeaderFontSizeProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(16.0),
						new DescriptionAttribute("The size of the font used for the header.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HeaderForegroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The brush used for the header.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.HelpCommandParameterProperty.Name,
						new DescriptionAttribute("The parameter passed to the UserPromptControl.HelpCommand.")
						);
					// ApplicationCommands.Help is a single static RoutedUICommand instance. The
					// default therefore matches only when HelpCommand holds that same instance.
					builder.AddCustomAttributes(
						UserPromptControl.HelpCommandProperty.Name,
						new DefaultValueAttribute(System.Windows.Input.ApplicationCommands.Help),
						new DescriptionAttribute("The command associated with the Help button.")
						);
					// HorizontalScrollBarVisibility defaults to Disabled, while
					// VerticalScrollBarVisibility below defaults to Auto. Content can scroll
					// vertically but not horizontally unless changed.
					builder.AddCustomAttributes(
						UserPromptControl.HorizontalScrollBarVisibilityProperty.Name,
						new DefaultValueAttribute(ScrollBarVisibility.Disabled),
						new DescriptionAttribute("A value indicating whether a horizontal scrollbar is shown for the content.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.IsAnimationEnabledProperty.Name,
						new DefaultValueAttribute(true),
						new DescriptionAttribute("Whether animations are enabled for an element, when supported.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.IsExpandedProperty.Name,
						new DescriptionAttribute("A value indicating if UserPromptControl.ExpandedInformationContent is expanded.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.IsCheckedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A value indicating if UserPromptControl.CheckBoxContent is checked.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.ResultProperty.Name,
						new DescriptionAttribute("The explicit result for the prompt.")
						);
					// StandardButtons defaults to UserPromptStandardButtons.Ok.
					builder.AddCustomAttributes(
						UserPromptControl.StandardButtonsProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(UserPromptStandardButtons.Ok),
						new DescriptionAttribute("A standard button combination for the user prompt.")
						);
					// StandardStatusImage defaults to UserPromptStandardImage.None, so no standard
					// status image is chosen by default. StatusImageSource next has no default.
					builder.AddCustomAttributes(
						UserPromptControl.StandardStatusImageProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(UserPromptStandardImage.None),
						new DescriptionAttribute("A standard status image for the user prompt.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.StatusImageSourceProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The source of the status image.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.SystemSoundProperty.Name,
						new DescriptionAttribute("The SystemSound to be played when the prompt is displayed.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.TrayBackgroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The background brush used for the tray elements.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.TrayForegroundProperty.Name,
						new CategoryAttribute("Brush"),
						new DescriptionAttribute("The foreground brush used for the tray elements.")
						);
					builder.AddCustomAttributes(
						UserPromptControl.VerticalScrollBarVisibilityProperty.Name,
						new DefaultValueAttribute(ScrollBarVisibility.Auto),
						new DescriptionAttribute("A value indicating whether a vertical scrollbar is shown for the content.")
						);
				}
			);

			// UserPromptWindow gets only the type-level ToolboxBrowsableAttribute(false), keeping
			// it out of the toolbox.
			tableBuilder.AddCallback(
				typeof(UserPromptWindow),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			tableBuilder.AddCallback(
				typeof(ZeroSizeContentControl),
				builder => {
					// HasHeight and HasWidth both default to true, so by default both of the
					// content's dimensions are used in the measuring pass, as their descriptions
					// state.
					builder.AddCustomAttributes(
						ZeroSizeContentControl.HasHeightProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the content's height should be used in the measuring pass."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						ZeroSizeContentControl.HasWidthProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the content's width should be used in the measuring pass."),
						new DefaultValueAttribute(true)
						);
					// IdealSize is hidden and not serialized. Only the two Has... flags are
					// editable on this control.
					builder.AddCustomAttributes(
						ZeroSizeContentControl.IdealSizeProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
				}
				);

			// From here through WindowChromeTitleBarPanel, each Primitives type is kept out of the
			// toolbox. CircularThumb and EmbeddedTextBox also get member attributes inside the
			// same callback.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AutomationDecorator),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AnimatedPanelBase),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AbstractedInputContentControl),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AutoCollapseStackPanel),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AutomationContentControl),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AvatarGroupInlinePanel),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AvatarGroupOverflowPanel),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AvatarGroupPanel),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AvatarTextPresenter),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.BadgeAdorner),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			// ChromeBase is hidden from the toolbox like the other primitives. Its callback closes
			// on the same line as the lambda body.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.ChromeBase),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				});

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.CircularThumb),
				builder => {
					// CircularThumb's callback mixes both overloads: the type-level toolbox
					// attribute first, then member attributes for ArrowAngle and
					// PressedBackground.
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				
					// ArrowAngle defaults to 180.0, matching RadialSlider.ThumbArrowAngle.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Controls.Primitives.CircularThumb.ArrowAngleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The arrow angle."),
						new DefaultValueAttribute(180.0)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Controls.Primitives.CircularThumb.PressedBackgroundProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The background Brush to render when the thumb is pressed.")
					);
				});

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.EmbeddedTextBox),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));

					// EmbeddedTextBox is hidden from the toolbox, but its CanSelectAllOnFocus
					// member stays visible with a default of false.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Controls.Primitives.EmbeddedTextBox.CanSelectAllOnFocusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the textbox can select all text on focus."),
						new DefaultValueAttribute(false)
						);
				});

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.InfoBarPanel),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.OverflowingItemsControlPanelBase),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			// Both PopupButton automation decorators, one for the content area and one for the
			// indicator area, are hidden from the toolbox and get no member attributes.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.PopupButtonContentAreaAutomationDecorator),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.PopupButtonIndicatorAreaAutomationDecorator),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.PopupResizeGrip),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.ResizablePopupContentHost),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.TintableBorder),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.UserPromptButtonItemsControl),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
			);

			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.WindowChromeTitleBarPanel),
				builder => {
					builder.AddCustomAttributes(new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false));
				}
				);

			// Each transition callback from here on repeats the BeginTime, Duration and Mode
			// members with identical defaults. Direction appears only for the barn door, bar, box,
			// slide and wedge transitions, and members specific to each type follow.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.BarnDoorWipeTransition),
				builder => {
					// TimeSpan.Zero means no delay: the transition begins at the same time as its
					// parent.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarnDoorWipeTransition.BeginTimeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The time at which this transition should begin, relative to the parent's begin time."),
						new DefaultValueAttribute(TimeSpan.Zero)
						);
					// Direction defaults to TransitionDirection.Default. TransitionPresenter and
					// TransitionPreview separately declare DefaultDirection as ToLeft for
					// transitions that use a direction.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarnDoorWipeTransition.DirectionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionDirection specifying the direction of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.Default)
						);
					// Duration.Automatic is the WPF Duration value that leaves the length to the
					// timing system rather than fixing a TimeSpan.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarnDoorWipeTransition.DurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The transition's simple duration: the amount of time this effect takes to complete a single forward iteration."),
						new DefaultValueAttribute(Duration.Automatic)
						);
					// Mode defaults to TransitionMode.In, the same as every other transition here
					// and the presenter's DefaultMode.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarnDoorWipeTransition.ModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionMode specifying the mode of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
					// Spread defaults to 0.25, a quarter, and BarWipeTransition uses the same
					// value.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarnDoorWipeTransition.SpreadProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The spread of the wipe effect."),
						new DefaultValueAttribute(0.25)
						);
				}
				);

			// BarWipeTransition registers the same five members with the same defaults as
			// BarnDoorWipeTransition.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.BarWipeTransition),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarWipeTransition.BeginTimeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The time at which this transition should begin, relative to the parent's begin time."),
						new DefaultValueAttribute(TimeSpan.Zero)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarWipeTransition.DirectionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionDirection specifying the direction of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.Default)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarWipeTransition.DurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The transition's simple duration: the amount of time this effect takes to complete a single forward iteration."),
						new DefaultValueAttribute(Duration.Automatic)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarWipeTransition.ModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionMode specifying the mode of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BarWipeTransition.SpreadProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The spread of the wipe effect."),
						new DefaultValueAttribute(0.25)
						);
				}
				);

			// BoxWipeTransition has Direction but no Spread member here.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.BoxWipeTransition),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BoxWipeTransition.BeginTimeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The time at which this transition should begin, relative to the parent's begin time."),
						new DefaultValueAttribute(TimeSpan.Zero)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BoxWipeTransition.DirectionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionDirection specifying the direction of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.Default)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BoxWipeTransition.DurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The transition's simple duration: the amount of time this effect takes to complete a single forward iteration."),
						new DefaultValueAttribute(Duration.Automatic)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.BoxWipeTransition.ModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionMode specifying the mode of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
				}
				);

			// FadedZoomTransition has no Direction. ZoomInPercentage and ZoomOutPercentage both
			// default to 0.2, which is 20 percent.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.FadedZoomTransition),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FadedZoomTransition.BeginTimeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The time at which this transition should begin, relative to the parent's begin time."),
						new DefaultValueAttribute(TimeSpan.Zero)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FadedZoomTransition.DurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The transition's simple duration: the amount of time this effect takes to complete a single forward iteration."),
						new DefaultValueAttribute(Duration.Automatic)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FadedZoomTransition.ModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionMode specifying the mode of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FadedZoomTransition.ZoomInPercentageProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The percentage by which to scale inner-zoomed content (content that extends inside of the transition presenter)."),
						new DefaultValueAttribute(0.2)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FadedZoomTransition.ZoomOutPercentageProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The percentage by which to scale outer-zoomed content (content that extends outside of the transition presenter)."),
						new DefaultValueAttribute(0.2)
						);
				}
				);

			// FadeTransition's BlurRadius defaults to 0, meaning no blur is applied to the fade by
			// default.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.FadeTransition),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FadeTransition.BeginTimeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The time at which this transition should begin, relative to the parent's begin time."),
						new DefaultValueAttribute(TimeSpan.Zero)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FadeTransition.BlurRadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The radius of a blur effect to apply to the fade."),
						new DefaultValueAttribute(0)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FadeTransition.DurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The transition's simple duration: the amount of time this effect takes to complete a single forward iteration."),
						new DefaultValueAttribute(Duration.Automatic)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FadeTransition.ModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionMode specifying the mode of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
				}
				);

			// FourBoxWipeTransition registers only the common BeginTime, Duration and Mode
			// members.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.FourBoxWipeTransition),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FourBoxWipeTransition.BeginTimeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The time at which this transition should begin, relative to the parent's begin time."),
						new DefaultValueAttribute(TimeSpan.Zero)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FourBoxWipeTransition.DurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The transition's simple duration: the amount of time this effect takes to complete a single forward iteration."),
						new DefaultValueAttribute(Duration.Automatic)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.FourBoxWipeTransition.ModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionMode specifying the mode of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
				}
				);

			// Transitions is named by a literal string and is hidden and not serialized, so the
			// selector's transition list cannot be edited through the inspector.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.MultiTransitionSelector),
				builder => {
					builder.AddCustomAttributes(
						"Transitions",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
				}
				);

			// SlideTransition adds IsFromContentPushed with a default of false, so by default the
			// 'from' content is not pushed by the 'to' content.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.SlideTransition),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.SlideTransition.BeginTimeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The time at which this transition should begin, relative to the parent's begin time."),
						new DefaultValueAttribute(TimeSpan.Zero)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.SlideTransition.DirectionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionDirection specifying the direction of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.Default)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.SlideTransition.DurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The transition's simple duration: the amount of time this effect takes to complete a single forward iteration."),
						new DefaultValueAttribute(Duration.Automatic)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.SlideTransition.IsFromContentPushedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the 'from' content is pushed by the 'to' content."),
						new DefaultValueAttribute(false)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.SlideTransition.ModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionMode specifying the mode of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
				}
				);

			// None of StoryboardTransition's four members declares a default. They pair a
			// Storyboard and a Style for the 'from' content and for the 'to' content.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.StoryboardTransition),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.StoryboardTransition.FromContentStoryboardProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Storyboard that should be applied to the 'from' content when the transition occurs.")
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.StoryboardTransition.FromContentStyleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Style that should be applied to the 'from' content when the transition begins.")
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.StoryboardTransition.ToContentStoryboardProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Storyboard that should be applied to the 'to' content when the transition occurs.")
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.StoryboardTransition.ToContentStyleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Style that should be applied to the 'to' content when the transition begins.")
						);
				}
				);

			// In the ToggleTransitionPresenter callback, AlternateContent carries
			// AlternateContentPropertyAttribute, its template selector is hidden, and
			// IsAlternateContentVisible defaults to false.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.ToggleTransitionPresenter),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.ToggleTransitionPresenter.AlternateContentProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The alternate content."),
						new Microsoft.Windows.Design.PropertyEditing.AlternateContentPropertyAttribute()
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.ToggleTransitionPresenter.AlternateContentTemplateProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate to use the alternate content.")
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.ToggleTransitionPresenter.AlternateContentTemplateSelectorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.ToggleTransitionPresenter.IsAlternateContentVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the alternate content is visible."),
						new DefaultValueAttribute(false)
						);
				}
				);

			// These attributes are registered against the base Transition type: ClipToBounds
			// defaults to false and IsToContentTopMost to true.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.Transition),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.Transition.ClipToBoundsProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the transition should clip the content elements to the container bounds."),
						new DefaultValueAttribute(false)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.Transition.IsToContentTopMostProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the 'to' content is topmost."),
						new DefaultValueAttribute(true)
						);
				}
				);

			// In the TransitionPresenter callback, IsTransitioning is hidden and not serialized,
			// and IsTransitioningSuspended sits under Appearance while the other members are in
			// Common Properties.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.DefaultDirectionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The default TransitionDirection to use for transitions that use a direction."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.ToLeft)
						);
					// DefaultDuration is new Duration(TimeSpan.FromMilliseconds(500)), half a
					// second, the same as the AnimatedProgressBar durations.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.DefaultDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The default length of time for which a transition plays, not counting repetitions."),
						new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(500)))
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.DefaultModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The default TransitionMode to use for transitions that use a mode."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
					// IsFirstContentTransitionEnabled defaults to true, so a transition plays even
					// when the first Content is set. IsPostTransitionFocusEnabled below defaults
					// to false.
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.IsFirstContentTransitionEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether a transition should occur when the first Content is set."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.IsPostTransitionFocusEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether focus is set to the content following the completion of a transition."),
						new DefaultValueAttribute(false)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.IsTransitioningProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.IsTransitioningEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether animated transitioning is enabled."),
						new DefaultValueAttribute(true)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.IsTransitioningSuspendedProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether animated transitioning is suspended."),
						new DefaultValueAttribute(false)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.TransitionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A Transition to preview.")
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter.TransitionSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionSelector to use for selecting a Transition to preview.")
						);
				}
				);

			// TransitionPreview registers five members with the same names, categories and
			// defaults as TransitionPresenter: DefaultDirection ToLeft, DefaultDuration 500 ms,
			// DefaultMode In, Transition and TransitionSelector.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.TransitionPreview),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPreview.DefaultDirectionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The default TransitionDirection to use for transitions that use a direction."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.ToLeft)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPreview.DefaultDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The default length of time for which a transition plays, not counting repetitions."),
						new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(500)))
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPreview.DefaultModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The default TransitionMode to use for transitions that use a mode."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPreview.TransitionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A Transition to preview.")
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.TransitionPreview.TransitionSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionSelector to use for selecting a Transition to preview.")
						);
				}
				);

			// WedgeWipeTransition registers the four common directional members with the same
			// defaults as the other wipes.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Media.Animation.WedgeWipeTransition),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.WedgeWipeTransition.BeginTimeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The time at which this transition should begin, relative to the parent's begin time."),
						new DefaultValueAttribute(TimeSpan.Zero)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.WedgeWipeTransition.DirectionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionDirection specifying the direction of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionDirection.Default)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.WedgeWipeTransition.DurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The transition's simple duration: the amount of time this effect takes to complete a single forward iteration."),
						new DefaultValueAttribute(Duration.Automatic)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Media.Animation.WedgeWipeTransition.ModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("A TransitionMode specifying the mode of the transition."),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Media.Animation.TransitionMode.In)
						);
				}
				);

			// SemiEllipse and Triangle register identical ApexSide and IsClosed metadata,
			// defaulting to Side.Top and true.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Shapes.SemiEllipse),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.SemiEllipse.ApexSideProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The side upon which the triangle apex appears."),
						new DefaultValueAttribute(Side.Top)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.SemiEllipse.IsClosedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the side opposite the apex is closed."),
						new DefaultValueAttribute(true)
						);
				}
				);

			// Triangle's members follow the same pattern as SemiEllipse above.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Shapes.Triangle),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.Triangle.ApexSideProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The side upon which the triangle apex appears."),
						new DefaultValueAttribute(Side.Top)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.Triangle.IsClosedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the side opposite the apex is closed."),
						new DefaultValueAttribute(true)
						);
				}
				);

			// Wave and ZigZag both default ApexCount to 20, ApexSide to Side.Top and IsInverted to
			// false.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Shapes.Wave),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.Wave.ApexCountProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The number of apexes in the wave."),
						new DefaultValueAttribute(20)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.Wave.ApexSideProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The side upon which the wave apex appears."),
						new DefaultValueAttribute(Side.Top)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.Wave.IsInvertedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the 'inside' of the shape occurs on the same side as the apex."),
						new DefaultValueAttribute(false)
						);
				}
				);

			// ZigZag mirrors Wave's three members, with only the wording of the descriptions
			// changed.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Shapes.ZigZag),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.ZigZag.ApexCountProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The number of apexes in the zig-zag."),
						new DefaultValueAttribute(20)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.ZigZag.ApexSideProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The side upon which the zig-zag apex appears."),
						new DefaultValueAttribute(Side.Top)
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Shapes.ZigZag.IsInvertedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the 'inside' of the shape occurs on the same side as the apex."),
						new DefaultValueAttribute(false)
						);
				}
				);

			// Both ThemeManager members are hidden and not serialized. Each still carries a
			// category and a description, which stay attached even though the property is filtered
			// out of browsing.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Themes.ThemeManager),
				builder => {
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Themes.ThemeManager.DesignModeThemeProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The name of the current theme for the control in design-mode (intended for demos/testing only).")
						);
					builder.AddCustomAttributes(
						QuaneniaSoftware.Windows.Themes.ThemeManager.ThemeProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The name of the current theme for the control (intended for demos/testing only).")
						);
				}
				);
		}
	}
}
