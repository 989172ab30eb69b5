/*
 * Fills a Microsoft.Windows.Design AttributeTableBuilder with design-time metadata for the view
 * controls. AddFeatureMetadata attaches FeatureAttribute entries to the control types. Several of
 * those extension types are shared by more than one panel: PanelDefaultInitializer,
 * PanelValueProvider and SizablePlacementAdapter. AddPropertyMetadata registers one callback per
 * control type, and each callback adds Category, DefaultValue and Description attributes to the
 * properties the designer should present. It adds Browsable(false) and hidden serialization to the
 * properties the designer should not present. Both methods throw ArgumentNullException on a null
 * builder before using it, keep no state of their own, and do not depend on being called in a
 * particular order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Views;
using QuaneniaSoftware.Windows.Controls.Views.Primitives;
using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;

namespace QuaneniaSoftware.Products.Views.Design {
	/// <summary>
	/// A class containing static methods used to add common design-time metadata.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
	public sealed class CommonMetadata {

		/// <summary>
		/// Adds common feature metadata to the attribute table.
		/// </summary>
		/// <param name="tableBuilder">The <see cref="AttributeTableBuilder"/> to use.</param>
		public static void AddFeatureMetadata(AttributeTableBuilder tableBuilder) {
			// Check parameters
			if (tableBuilder == null) throw new ArgumentNullException("tableBuilder");

			// AnimatedCanvas (AnimatedCanvasParentAdapter, AnimatedCanvasPlacementAdapter)
			// QuaneniaSoftware.Windows.Controls.Views.AnimatedCanvas
			tableBuilder.AddCustomAttributes(typeof(AnimatedCanvas),
				new FeatureAttribute(typeof(AnimatedCanvasParentAdapter)),
				new FeatureAttribute(typeof(AnimatedCanvasPlacementAdapter)),
				new FeatureAttribute(typeof(PanelDefaultInitializer)),
				new FeatureAttribute(typeof(PanelValueProvider))
			);

			// AnimatedDockPanel (AnimatedDockPanelParentAdapter, SizablePlacementAdapter)
			// QuaneniaSoftware.Windows.Controls.Views.AnimatedDockPanel
			tableBuilder.AddCustomAttributes(typeof(AnimatedDockPanel),
				new FeatureAttribute(typeof(AnimatedDockPanelParentAdapter)),
				new FeatureAttribute(typeof(PanelDefaultInitializer)),
				new FeatureAttribute(typeof(PanelValueProvider)),
				new FeatureAttribute(typeof(SizablePlacementAdapter))
			);

			// AnimatedStackPanel (AnimatedStackPanelParentAdapter, SizablePlacementAdapter)
			// QuaneniaSoftware.Windows.Controls.Views.AnimatedStackPanel
			tableBuilder.AddCustomAttributes(typeof(AnimatedStackPanel),
				new FeatureAttribute(typeof(AnimatedStackPanelParentAdapter)),
				new FeatureAttribute(typeof(PanelDefaultInitializer)),
				new FeatureAttribute(typeof(PanelValueProvider)),
				new FeatureAttribute(typeof(SizablePlacementAdapter))
			);

			// AnimatedWrapPanel (AnimatedWrapPanelParentAdapter, SizablePlacementAdapter)
			// QuaneniaSoftware.Windows.Controls.Views.AnimatedWrapPanel
			tableBuilder.AddCustomAttributes(typeof(AnimatedWrapPanel),
				new FeatureAttribute(typeof(AnimatedWrapPanelParentAdapter)),
				new FeatureAttribute(typeof(PanelDefaultInitializer)),
				new FeatureAttribute(typeof(PanelValueProvider)),
				new FeatureAttribute(typeof(SizablePlacementAdapter))
			);

			// Book (BookContextMenuProvider, BookService, BookValueProvider)
			// QuaneniaSoftware.Windows.Controls.Views.Book
			tableBuilder.AddCustomAttributes(typeof(Book),
				new FeatureAttribute(typeof(BookContextMenuProvider)),
				new FeatureAttribute(typeof(BookService)),
				new FeatureAttribute(typeof(BookValueProvider))
			);

			// BookPage (BookPageContextMenuProvider, BookPageDefaultInitializer, BookPageParentAdapter)
			// QuaneniaSoftware.Windows.Controls.Views.BookPage
			tableBuilder.AddCustomAttributes(typeof(BookPage),
				new FeatureAttribute(typeof(BookPageContextMenuProvider)),
				new FeatureAttribute(typeof(BookPageDefaultInitializer)),
				new FeatureAttribute(typeof(BookPageParentAdapter))
			);

			// InertiaScrollViewer (InertiaScrollViewerDefaultInitializer)
			// QuaneniaSoftware.Windows.Controls.Views.InertiaScrollViewer
			tableBuilder.AddCustomAttributes(typeof(InertiaScrollViewer),
				new FeatureAttribute(typeof(InertiaScrollViewerDefaultInitializer))
			);

			// SwitchPanel (SwitchPanelParentAdapter, SizablePlacementAdapter)
			// QuaneniaSoftware.Windows.Controls.Views.SwitchPanel
			tableBuilder.AddCustomAttributes(typeof(SwitchPanel),
				new FeatureAttribute(typeof(SwitchPanelParentAdapter)),
				new FeatureAttribute(typeof(PanelDefaultInitializer)),
				new FeatureAttribute(typeof(PanelValueProvider)),
				new FeatureAttribute(typeof(SizablePlacementAdapter))
			);

			// ZapPanel (ZapPanelParentAdapter, SizablePlacementAdapter)
			// QuaneniaSoftware.Windows.Controls.Views.ZapPanel
			tableBuilder.AddCustomAttributes(typeof(ZapPanel),
				new FeatureAttribute(typeof(ZapPanelParentAdapter)),
				new FeatureAttribute(typeof(PanelDefaultInitializer)),
				new FeatureAttribute(typeof(PanelValueProvider)),
				new FeatureAttribute(typeof(SizablePlacementAdapter))
			);
		}

		/// <summary>
		/// Adds common property metadata to the attribute table.
		/// </summary>
		/// <param name="tableBuilder">The <see cref="AttributeTableBuilder"/> to use.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public static void AddPropertyMetadata(AttributeTableBuilder tableBuilder) {
			// Check parameters
			if (tableBuilder == null) throw new ArgumentNullException("tableBuilder");

			// PanelBase
			// QuaneniaSoftware.Windows.Controls.Views.Primitives.PanelBase
			tableBuilder.AddCallback(typeof(PanelBase),
				delegate(AttributeCallbackBuilder builder) {
					// The builder stores this delegate and runs it only when the designer first
					// needs metadata for PanelBase. So the static property fields read here are
					// touched at that moment, not while AddPropertyMetadata runs. Browsable(false)
					// keeps a member out of the property inspector.
					// DesignerSerializationVisibility.Hidden keeps the designer from writing the
					// member's value into the markup. Every hidden entry in this method pairs the
					// two, except "Panels" on SwitchPanel, which has only Browsable(false).
					builder.AddCustomAttributes(PanelBase.ArrangeAnimationProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// A literal member name is not checked by the compiler, unlike the .Name
					// lookups around it. If the member on PanelBase is renamed, this entry no
					// longer matches anything and the member would reappear in the inspector.
					builder.AddCustomAttributes("ArrangeAnimationResolved",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The DependencyProperty object itself is passed here instead of its Name,
					// which selects the builder overload keyed by the dependency property. The
					// ArrangeState, ArrangeWidth, ArrangeX and ArrangeY entries that follow use
					// the same form.
					builder.AddCustomAttributes(PanelBase.ArrangeHeightAnimatedProperty,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(PanelBase.ArrangeStateProperty,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(PanelBase.ArrangeWidthAnimatedProperty,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(PanelBase.ArrangeXAnimatedProperty,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(PanelBase.ArrangeYAnimatedProperty,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// DefaultValueAttribute tells the designer which value counts as unset, for
					// example when it decides whether a value shows as changed and whether to
					// write it out. It has to be kept equal to the property's runtime default
					// whenever either one changes. Here that value is true. DescriptionAttribute
					// supplies the help text the inspector shows for the property.
					builder.AddCustomAttributes(PanelBase.IsAnimatedProperty,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("Whether the arrangement of an element is animated.")
					);
					// This member goes through its Name string, so the attributes attach to the
					// PanelBase member of that name rather than through the dependency-property
					// overload used for IsAnimated just above.
					builder.AddCustomAttributes(PanelBase.IsLayoutUpdatePendingProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// CategoryAttribute groups properties by exact string. "Common Properties"
					// therefore has to be spelled identically in every entry of this method for
					// those properties to land in one group, while IsAnimated above goes into the
					// separate "Layout" group.
					builder.AddCustomAttributes(PanelBase.AreLeavingElementsAnimatedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("Whether elements that are leaving the panel will be automatically animated.")
					);
					// HasLeavingChildren and LeavingChildren are hidden by literal name, like
					// ArrangeAnimationResolved. They depend on PanelBase keeping exactly these
					// spellings.
					builder.AddCustomAttributes("HasLeavingChildren",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("LeavingChildren",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);

			// TaskCardPanel
			// QuaneniaSoftware.Windows.Controls.Views.Primitives.TaskCardPanel
			tableBuilder.AddCallback(typeof(TaskCardPanel),
				delegate(AttributeCallbackBuilder builder) {
					// The single-argument overload applies the attribute to the type itself rather
					// than to a member. ToolboxBrowsable(false) keeps TaskCardPanel off the
					// designer toolbox; the type can still be written in markup by hand.
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
				}
			);

			// TaskColumnPanel
			// QuaneniaSoftware.Windows.Controls.Views.Primitives.TaskColumnPanel
			tableBuilder.AddCallback(typeof(TaskColumnPanel),
				delegate(AttributeCallbackBuilder builder) {
					// TaskColumnPanel gets the same type-level exclusion from the toolbox, and no
					// member attributes.
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
				}
			);

			// ArrangeAnimation
			// QuaneniaSoftware.Windows.Controls.Views.ArrangeAnimation
			tableBuilder.AddCallback(typeof(ArrangeAnimation),
				delegate(AttributeCallbackBuilder builder) {
					// ArrangeAnimation is kept off the toolbox, yet its properties below still get
					// categories, defaults and descriptions, so they stay organised when an
					// instance is edited in the inspector.
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
					// The default is the bitwise OR of Move and Scale, so only that exact
					// combination counts as default. A value of Move alone, or Move | Scale |
					// Fade, shows as set and is written out.
					builder.AddCustomAttributes(ArrangeAnimation.ArrangeUpdateAnimationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(ArrangeAnimations.Move | ArrangeAnimations.Scale),
						new DescriptionAttribute("The animation that should be applied to elements changing position/size in the panel due to rearrangement.")
					);
					// Duration values compare equal when they hold the same TimeSpan. This default
					// therefore matches any runtime value of 250 milliseconds, which is 0.25
					// seconds. Automatic and Forever never match it.
					builder.AddCustomAttributes(ArrangeAnimation.ArrangeUpdateDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(250))),
						new DescriptionAttribute("The duration of the storyboard applied to elements changing position/size in the panel due to rearrangement.")
					);
					
					// Entering elements default to Fade alone, unlike the Move | Scale default of
					// the two update animations. A runtime default that combines more flags would
					// no longer match this single value.
					builder.AddCustomAttributes(ArrangeAnimation.EnterAnimationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(ArrangeAnimations.Fade),
						new DescriptionAttribute("The animation that should be applied to elements entering the panel.")
					);
					// All four durations in this block carry their own 250 ms default. Changing
					// the runtime default of one duration means editing only its matching entry
					// here.
					builder.AddCustomAttributes(ArrangeAnimation.EnterDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(250))),
						new DescriptionAttribute("The duration of the storyboard applied to elements entering the panel.")
					);
					
					// The layout-update animation mirrors the arrange-update entry above: the same
					// Move | Scale default and the same category.
					builder.AddCustomAttributes(ArrangeAnimation.LayoutUpdateAnimationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(ArrangeAnimations.Move | ArrangeAnimations.Scale),
						new DescriptionAttribute("The animation that should be applied to elements changing position/size in the panel due to a layout logic change.")
					);
					// This is the third of the four 250 ms duration defaults. It is built the same
					// way, so it compares equal to a runtime TimeSpan of 250 milliseconds.
					builder.AddCustomAttributes(ArrangeAnimation.LayoutUpdateDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(250))),
						new DescriptionAttribute("The duration of the storyboard applied to elements changing position/size in the panel due to a layout logic change.")
					);
					
					// Leaving elements default to Fade, matching the enter animation rather than
					// the two update animations.
					builder.AddCustomAttributes(ArrangeAnimation.LeaveAnimationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(ArrangeAnimations.Fade),
						new DescriptionAttribute("The animation that should be applied to elements leaving the panel.")
					);
					builder.AddCustomAttributes(ArrangeAnimation.LeaveDurationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(250))),
						new DescriptionAttribute("The duration of the storyboard applied to elements leaving the panel.")
					);
					
					// Each *AnimationSettings member is hidden, while the plain value next to it
					// (an opacity, point, angle or scale) is exposed. The inspector therefore
					// offers only the individual values.
					builder.AddCustomAttributes(ArrangeAnimation.FadeEnterAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The literal is written as 0d, not 0. object.Equals((object)0, (object)0d) is
					// false, so the literal's type has to match the property's type for a default
					// to be recognised at all.
					builder.AddCustomAttributes(ArrangeAnimation.FadeEnterOpacityProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(0d),
						new DescriptionAttribute("The fade animation starting opacity for elements entering the panel.")
					);
					
					// The fade settings for leaving elements are hidden just like the enter
					// settings. Only the leave opacity below stays editable.
					builder.AddCustomAttributes(ArrangeAnimation.FadeLeaveAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The ending opacity default is also a double zero, for the reason given at
					// FadeEnterOpacity.
					builder.AddCustomAttributes(ArrangeAnimation.FadeLeaveOpacityProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(0d),
						new DescriptionAttribute("The fade animation ending opacity for elements leaving the panel.")
					);
					
					// Four Move*AnimationSettings members are hidden, here and below: arrange
					// update, enter, layout update and leave. Only the enter and leave points are
					// exposed.
					builder.AddCustomAttributes(ArrangeAnimation.MoveArrangeUpdateAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(ArrangeAnimation.MoveEnterAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// With null as the default, any non-null point counts as set. The null literal
					// binds to DefaultValueAttribute's string constructor as the more specific
					// overload, but Value is null either way.
					builder.AddCustomAttributes(ArrangeAnimation.MoveEnterPointProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The move animation starting point for elements entering the panel.")
					);
					// The layout-update move settings are hidden as well. No point or other
					// editable value is exposed for the update cases.
					builder.AddCustomAttributes(ArrangeAnimation.MoveLayoutUpdateAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(ArrangeAnimation.MoveLeaveAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The move leave point also defaults to null, matching the enter point above.
					builder.AddCustomAttributes(ArrangeAnimation.MoveLeavePointProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The move animation ending point for elements leaving the panel.")
					);
					
					// The rotate settings are hidden, while the total angle next to them is
					// exposed.
					builder.AddCustomAttributes(ArrangeAnimation.RotateEnterAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// 180d is a double literal, like the leave angle below. The boxed default must
					// have the same type as the property value to compare equal.
					builder.AddCustomAttributes(ArrangeAnimation.RotateEnterTotalAngleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(180d),
						new DescriptionAttribute("The animation's total angle of rotation for elements entering the panel.")
					);
					// The rotate leave settings are hidden, mirroring the enter side.
					builder.AddCustomAttributes(ArrangeAnimation.RotateLeaveAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(ArrangeAnimation.RotateLeaveTotalAngleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(180d),
						new DescriptionAttribute("The animation's total angle of rotation for elements leaving the panel.")
					);
					
					// The scale settings are hidden in the same pattern as the fade, move and
					// rotate settings.
					builder.AddCustomAttributes(ArrangeAnimation.ScaleEnterAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The starting scale default is exactly 0.01d rather than 0. A runtime default
					// of 0 or of the float 0.01f would not compare equal to this double.
					builder.AddCustomAttributes(ArrangeAnimation.ScaleEnterUniformScaleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(0.01d),
						new DescriptionAttribute("The scale animation starting value for elements entering the panel.")
					);
					// The scale leave settings are hidden, mirroring the enter side.
					builder.AddCustomAttributes(ArrangeAnimation.ScaleLeaveAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The ending scale repeats the 0.01d default of the entering scale, so both
					// sides must change together to stay in step with a new runtime value.
					builder.AddCustomAttributes(ArrangeAnimation.ScaleLeaveUniformScaleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(0.01d),
						new DescriptionAttribute("The scale animation ending value for elements leaving the panel.")
					);
					
					// The translate settings are hidden, and only the translate points below are
					// editable.
					builder.AddCustomAttributes(ArrangeAnimation.TranslateEnterAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Point.Equals compares each coordinate with Double.Equals, which treats NaN
					// as equal to NaN. A runtime Point(NaN, NaN) therefore still matches this
					// default under object.Equals, even though NaN == NaN is false.
					builder.AddCustomAttributes(ArrangeAnimation.TranslateEnterPointProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(new Point(Double.NaN, Double.NaN)),
						new DescriptionAttribute("The translate animation starting point for elements entering the panel.")
					);
					builder.AddCustomAttributes(ArrangeAnimation.TranslateLeaveAnimationSettingsProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The leave point uses the same Point(NaN, NaN) default. The NaN matching
					// described for the enter point applies here too.
					builder.AddCustomAttributes(ArrangeAnimation.TranslateLeavePointProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(new Point(Double.NaN, Double.NaN)),
						new DescriptionAttribute("The translate animation ending point for elements leaving the panel.")
					);
				}
			);

			// AnimatedCanvas
			// QuaneniaSoftware.Windows.Controls.Views.AnimatedCanvas
			tableBuilder.AddCallback(typeof(AnimatedCanvas),
				delegate(AttributeCallbackBuilder builder) {
					// The four side offsets are passed as DependencyProperty objects and sit under
					// Layout. NaN is the value the designer treats as unset. For example, with
					// Left = 10 and Right still NaN, only Left shows as set and is written out.
					builder.AddCustomAttributes(AnimatedCanvas.BottomProperty,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(Double.NaN),
						new DescriptionAttribute("The distance between the bottom side of an element and the bottom side of its parent panel.")
					);
					// The Left default is NaN as well. Double.Equals makes a boxed NaN equal to
					// another boxed NaN, so this default is recognised despite NaN comparing
					// unequal under ==.
					builder.AddCustomAttributes(AnimatedCanvas.LeftProperty,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(Double.NaN),
						new DescriptionAttribute("The distance between the left side of an element and the left side of its parent panel.")
					);
					builder.AddCustomAttributes(AnimatedCanvas.RightProperty,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(Double.NaN),
						new DescriptionAttribute("The distance between the right side of an element and the right side of its parent panel.")
					);
					builder.AddCustomAttributes(AnimatedCanvas.TopProperty,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(Double.NaN),
						new DescriptionAttribute("The distance between the top side of an element and the top side of its parent panel.")
					);
				}
			);

			// AnimatedDockPanel
			// QuaneniaSoftware.Windows.Controls.Views.AnimatedDockPanel
			tableBuilder.AddCallback(typeof(AnimatedDockPanel),
				delegate(AttributeCallbackBuilder builder) {
					// Dock is passed as a DependencyProperty under Layout, with Dock.Left as the
					// value the designer treats as default. Top, Right or Bottom show as set.
					builder.AddCustomAttributes(AnimatedDockPanel.DockProperty,
						new CategoryAttribute("Layout"),
						new DefaultValueAttribute(Dock.Left),
						new DescriptionAttribute("The position of a child element within a parent panel.")
					);
					// LastChildFill goes through its Name and sits under Common Properties, unlike
					// Dock above. Its default of true means only false is written out.
					builder.AddCustomAttributes(AnimatedDockPanel.LastChildFillProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("Whether the last child element stretches to fill the remaining available space.")
					);
				}
			);

			// AnimatedStackPanel
			// QuaneniaSoftware.Windows.Controls.Views.AnimatedStackPanel
			tableBuilder.AddCallback(typeof(AnimatedStackPanel),
				delegate(AttributeCallbackBuilder builder) {
					// The stack panel defaults to Vertical, while the wrap panel and book entries
					// default to Horizontal. Each panel's entry has to follow its own runtime
					// default.
					builder.AddCustomAttributes(AnimatedStackPanel.OrientationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(Orientation.Vertical),
						new DescriptionAttribute("The orientation that the child elements are arranged.")
					);
					// The nine names from CanHorizontallyScroll to ViewportWidth are the property
					// names of WPF's IScrollInfo interface, hidden here by literal string. The
					// same nine are hidden again for FanPanel and ZapPanel, so keeping them hidden
					// on all three means editing each list.
					builder.AddCustomAttributes("CanHorizontallyScroll",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("CanVerticallyScroll",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ExtentHeight",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ExtentWidth",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("HorizontalOffset",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// ScrollOwner is one of the nine scrolling members and is hidden in the same
					// way as the size and offset values around it.
					builder.AddCustomAttributes("ScrollOwner",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("VerticalOffset",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ViewportHeight",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ViewportWidth",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
			
			// AnimatedWrapPanel
			// QuaneniaSoftware.Windows.Controls.Views.AnimatedWrapPanel
			tableBuilder.AddCallback(typeof(AnimatedWrapPanel),
				delegate(AttributeCallbackBuilder builder) {
					// Even distribution defaults to false, so only true is shown as set.
					builder.AddCustomAttributes(AnimatedWrapPanel.IsEmptySpaceEvenlyDistributedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(false),
						new DescriptionAttribute("Whether any empty space in a row/column will be evenly distributed around the elements.")
					);
					// With NaN as the default item height, any finite height such as 40 shows as a
					// set value and is written out.
					builder.AddCustomAttributes(AnimatedWrapPanel.ItemHeightProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(Double.NaN),
						new DescriptionAttribute("The height of all items.")
					);
					// The item width uses the same NaN default as the height, so either dimension
					// can be set without the other.
					builder.AddCustomAttributes(AnimatedWrapPanel.ItemWidthProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(Double.NaN),
						new DescriptionAttribute("The width of all items.")
					);
					// The wrap panel defaults to Horizontal, unlike AnimatedStackPanel and
					// ZapPanel, which default to Vertical.
					builder.AddCustomAttributes(AnimatedWrapPanel.OrientationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(Orientation.Horizontal),
						new DescriptionAttribute("The orientation that the child elements are arranged.")
					);
				}
			);

			// Book
			// QuaneniaSoftware.Windows.Controls.Views.Book
			tableBuilder.AddCallback(typeof(Book),
				delegate(AttributeCallbackBuilder builder) {
					// AnimationState is hidden from the inspector and from serialization, in the
					// same way as the pending and selected members below.
					builder.AddCustomAttributes(Book.AnimationStateProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// new CornerRadius() has all four radii at 0, and CornerRadius compares by
					// those four values. A runtime default of CornerRadius(0) matches it;
					// CornerRadius(0, 0, 0, 1) does not.
					builder.AddCustomAttributes(Book.CornerRadiusProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(new CornerRadius()),
						new DescriptionAttribute("The degree to which the corners of a book are rounded.")
					);
					// The default is built through QuaneniaSoftware.Windows.Unit.Percentage, so the
					// runtime default must be a Unit that compares equal to this one.
					builder.AddCustomAttributes(Book.HotspotExtentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Percentage(10)),
						new DescriptionAttribute("The extent of the hot spot areas in the corners of the book.")
					);
					// IsFirstPageFront defaults to false, the same value as BookPanel's entry of
					// the same name further down.
					builder.AddCustomAttributes(Book.IsFirstPageFrontProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(false),
						new DescriptionAttribute("Whether the first page displayed by the book is front facing.")
					);
					// The book's orientation defaults to Horizontal, matching BookPanel below.
					builder.AddCustomAttributes(Book.OrientationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(Orientation.Horizontal),
						new DescriptionAttribute("The orientation of the book.")
					);
					// The default is the int 1, so it matches only a value boxed as an int. A
					// double 1.0 would not compare equal under object.Equals.
					builder.AddCustomAttributes(Book.PageDepthProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(1),
						new DescriptionAttribute("The number of pages measured and arranged on the back and front sides of the book.")
					);
					// PendingViewIndex is hidden, while SelectedViewIndex below is exposed with a
					// default.
					builder.AddCustomAttributes(Book.PendingViewIndexProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The back and front selection members, both the indices and the items, are
					// hidden. Only SelectedViewIndex is offered for editing.
					builder.AddCustomAttributes(Book.SelectedBackIndexProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(Book.SelectedBackItemProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(Book.SelectedFrontIndexProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(Book.SelectedFrontItemProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// SelectedViewIndex defaults to the int 0, so selecting the first view is
					// shown as the default and any later index such as 2 shows as set.
					builder.AddCustomAttributes(Book.SelectedViewIndexProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(0),
						new DescriptionAttribute("The index of the selected view.")
					);
					// ViewCount is hidden by literal name, so the compiler does not check it
					// against a member of Book.
					builder.AddCustomAttributes("ViewCount",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);

			// BookPage
			// QuaneniaSoftware.Windows.Controls.Views.BookPage
			tableBuilder.AddCallback(typeof(BookPage),
				delegate(AttributeCallbackBuilder builder) {
					// The page corner radius uses the same all-zero default as Book's corner
					// radius above.
					builder.AddCustomAttributes(BookPage.CornerRadiusProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(new CornerRadius()),
						new DescriptionAttribute("The degree to which the corners of a book page are rounded.")
					);
					// Face is hidden from the inspector and from serialization.
					builder.AddCustomAttributes(BookPage.FaceProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Header and footer content, and their templates, default to null. Any
					// assigned content or template counts as set.
					builder.AddCustomAttributes(BookPage.FooterProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The footer content.")
					);
					builder.AddCustomAttributes(BookPage.FooterTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplate used to present the footer content.")
					);
					// The footer template is exposed but its selector is hidden. The header pair
					// below is split the same way.
					builder.AddCustomAttributes(BookPage.FooterTemplateSelectorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(BookPage.HeaderProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The header content.")
					);
					builder.AddCustomAttributes(BookPage.HeaderTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplate used to present the header content.")
					);
					// As with the footer, the header template selector is hidden while the header
					// template above it stays editable.
					builder.AddCustomAttributes(BookPage.HeaderTemplateSelectorProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Index and the four flags IsFirstPage, IsLastPage, IsReversePage and
					// IsSelected after it are hidden. IsBindingShadowVisible is the only exposed
					// member in that run.
					builder.AddCustomAttributes(BookPage.IndexProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// IsBindingShadowVisible sits under Appearance with true as the default, so
					// only false is written out.
					builder.AddCustomAttributes(BookPage.IsBindingShadowVisibleProperty.Name,
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("Whether the binding shadow is visible.")
					);
					builder.AddCustomAttributes(BookPage.IsFirstPageProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(BookPage.IsLastPageProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(BookPage.IsReversePageProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(BookPage.IsSelectedProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);

			// BookPanel
			// QuaneniaSoftware.Windows.Controls.Views.BookPanel
			tableBuilder.AddCallback(typeof(BookPanel),
				delegate(AttributeCallbackBuilder builder) {
					// BookPanel is kept off the toolbox. Its entries mirror the matching Book
					// entries with the same defaults: false, Horizontal, 1, hidden and 0. Keeping
					// the two controls in agreement means editing both callbacks.
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
					builder.AddCustomAttributes(BookPanel.IsFirstPageFrontProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(false),
						new DescriptionAttribute("Whether the first page displayed by the book panel is front facing.")
					);
					builder.AddCustomAttributes(BookPanel.OrientationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(Orientation.Horizontal),
						new DescriptionAttribute("The orientation of the book panel.")
					);
					// PageDepth uses the same int default of 1 as Book's entry, so the type rule
					// noted there applies here too.
					builder.AddCustomAttributes(BookPanel.PageDepthProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(1),
						new DescriptionAttribute("The number of pages measured and arranged on the back and front sides of the book panel.")
					);
					builder.AddCustomAttributes(BookPanel.PendingViewIndexProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// SelectedViewIndex defaults to the int 0, matching Book.
					builder.AddCustomAttributes(BookPanel.SelectedViewIndexProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(0),
						new DescriptionAttribute("The index of the selected view.")
					);
				}
			);

			// FanPanel
			// QuaneniaSoftware.Windows.Controls.Views.FanPanel
			tableBuilder.AddCallback(typeof(FanPanel),
				delegate(AttributeCallbackBuilder builder) {
					// The back and fore angle steps both default to 15d, so an angle step of 0
					// shows as set.
					builder.AddCustomAttributes(FanPanel.BackAngleStepProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(15d),
						new DescriptionAttribute("A value used to increment the angle of elements after the focal element based on their distance.")
					);
					// new Point() is (0, 0), so any offset step that is nonzero in X or Y counts
					// as set.
					builder.AddCustomAttributes(FanPanel.BackOffsetStepProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(new Point()),
						new DescriptionAttribute("A value used to increment the X and Y coordinate of the elements after the focal element based on their distance.")
					);
					// The opacity steps default to 0.1d on both sides of the focal element.
					builder.AddCustomAttributes(FanPanel.BackOpacityStepProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(0.1d),
						new DescriptionAttribute("A value used to decrement the opacity of the elements after the focal element based on their distance.")
					);
					builder.AddCustomAttributes(ZapPanel.FocalIndexProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(-1),
						new DescriptionAttribute("The index of the focal child, which should be centered in the panel.")
					);
					builder.AddCustomAttributes(FanPanel.ForeAngleStepProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(15d),
						new DescriptionAttribute("A value used to increment the angle of elements before the focal element based on their distance.")
					);
					// Placement defaults to ElementLayoutPlacement.EndEdge. Any other member of
					// that enum shows as set.
					builder.AddCustomAttributes(FanPanel.ForeElementLayoutPlacementProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(ElementLayoutPlacement.EndEdge),
						new DescriptionAttribute("The placement of any elements before the focal element in the panel.")
					);
					builder.AddCustomAttributes(FanPanel.ForeOffsetStepProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(new Point()),
						new DescriptionAttribute("A value used to increment the X and Y coordinate of the elements before the focal element based on their distance.")
					);
					builder.AddCustomAttributes(FanPanel.ForeOpacityStepProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(0.1d),
						new DescriptionAttribute("A value used to decrement the opacity of the elements before the focal element based on their distance.")
					);
					// Auto-binding defaults to true, so only false is written out. The description
					// text matches ZapPanel's entry of the same name.
					builder.AddCustomAttributes(FanPanel.IsFocalIndexAutoBoundProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("A value indicating whether the FocalIndex property is automatically bound to the associated Selector.SelectedIndex property when used as an items host.")
					);
					// This is the second copy of the nine IScrollInfo names hidden by literal
					// string.
					builder.AddCustomAttributes("CanHorizontallyScroll",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("CanVerticallyScroll",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ExtentHeight",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ExtentWidth",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("HorizontalOffset",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ScrollOwner",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("VerticalOffset",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ViewportHeight",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ViewportWidth",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);

			// InertiaScrollViewer
			// QuaneniaSoftware.Windows.Controls.Views.InertiaScrollViewer
			tableBuilder.AddCallback(typeof(InertiaScrollViewer),
				delegate(AttributeCallbackBuilder builder) {
					// ToolboxBrowsable(true) is stated explicitly at type level here, unlike the
					// false entries used for the helper panels and cards.
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(true));
					// EasingFunction is hidden from the inspector and from serialization.
					builder.AddCustomAttributes(InertiaScrollViewer.EasingFunctionProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// No DefaultValueAttribute is given for the two velocity ratios, so this table
					// supplies no default value for them; they get only a category and a
					// description.
					builder.AddCustomAttributes(InertiaScrollViewer.VelocityDistanceRatioProperty.Name,
						new CategoryAttribute("Behavior"),
						new DescriptionAttribute("The ratio of distance to velocity that determines the distance travelled when scrolling.")
					);
					builder.AddCustomAttributes(InertiaScrollViewer.VelocityTimeRatioProperty.Name,
						new CategoryAttribute("Behavior"),
						new DescriptionAttribute("The ratio of time to velocity that determines the duration of the scrolling animation. ")
					);
					// Both scroll bar visibilities default to ScrollBarVisibility.Auto under
					// Behavior. Visible, Hidden or Disabled show as set.
					builder.AddCustomAttributes(InertiaScrollViewer.HorizontalScrollBarVisibilityProperty.Name,
						new CategoryAttribute("Behavior"),
						new DefaultValueAttribute(ScrollBarVisibility.Auto),
						new DescriptionAttribute("The visibility of the horizontal scroll bar.")
					);
					builder.AddCustomAttributes(InertiaScrollViewer.VerticalScrollBarVisibilityProperty.Name,
						new CategoryAttribute("Behavior"),
						new DefaultValueAttribute(ScrollBarVisibility.Auto),
						new DescriptionAttribute("The visibility of the vertical scroll bar.")
					);
				}
			);

			// MultiColumnPanel
			// QuaneniaSoftware.Windows.Controls.Views.MultiColumnPanel
			tableBuilder.AddCallback(typeof(MultiColumnPanel),
				delegate(AttributeCallbackBuilder builder) {
					// None of the MultiColumnPanel entries carries a DefaultValueAttribute. They
					// are only grouped and described.
					builder.AddCustomAttributes(MultiColumnPanel.CanRemoveEmptyColumnsProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether columns without any items can be removed, with remaining columns filling in, thereby maximizing use of available width.")
					);
					builder.AddCustomAttributes(MultiColumnPanel.ColumnMarginProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The margin width between columns.")
					);
					builder.AddCustomAttributes(MultiColumnPanel.ColumnMinWidthProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The minimum column width needed for another column to be added.")
					);
					builder.AddCustomAttributes(MultiColumnPanel.MaxColumnCountProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The maximum column count.")
					);
				}
			);

			// SettingsCard
			// QuaneniaSoftware.Windows.Controls.Views.SettingsCard
			tableBuilder.AddCallback(typeof(SettingsCard),
				delegate(AttributeCallbackBuilder builder) {
					// SettingsCard entries carry only a category and a description, except
					// WrapThreshold at the end, which also has a default.
					builder.AddCustomAttributes(SettingsCard.ActionIconProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content for the action icon.")
					);
					builder.AddCustomAttributes(SettingsCard.ActionIconTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsCard.ActionIcon.")
					);
					// The three kinds of template selector here are exposed in the inspector,
					// unlike the selectors on BookPage, which are hidden.
					builder.AddCustomAttributes(SettingsCard.ActionIconTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsCard.ActionIcon.")
					);
					builder.AddCustomAttributes(SettingsCard.CornerRadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The corner radius of the element.")
					);
					builder.AddCustomAttributes(SettingsCard.DescriptionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The setting description.")
					);
					builder.AddCustomAttributes(SettingsCard.DescriptionTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsCard.Description.")
					);
					builder.AddCustomAttributes(SettingsCard.DescriptionTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsCard.Description.")
					);
					builder.AddCustomAttributes(SettingsCard.HeaderProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content for the header.")
					);
					builder.AddCustomAttributes(SettingsCard.HeaderIconProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content for the header icon.")
					);
					builder.AddCustomAttributes(SettingsCard.HeaderIconTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsCard.HeaderIcon.")
					);
					builder.AddCustomAttributes(SettingsCard.HeaderIconTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsCard.HeaderIcon.")
					);
					builder.AddCustomAttributes(SettingsCard.HeaderTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsCard.Header.")
					);
					builder.AddCustomAttributes(SettingsCard.HeaderTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsCard.Header.")
					);
					builder.AddCustomAttributes(SettingsCard.IsActionIconVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the action icon is visible.")
					);
					builder.AddCustomAttributes(SettingsCard.IsClickEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if clicking the card is enabled.")
					);
					builder.AddCustomAttributes(SettingsCard.IsDescriptionVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the description is visible.")
					);
					builder.AddCustomAttributes(SettingsCard.IsHeaderIconVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the header icon is visible.")
					);
					builder.AddCustomAttributes(SettingsCard.IsHeaderVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the header is visible.")
					);
					builder.AddCustomAttributes(SettingsCard.IsWrappedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the content is wrapped.")
					);
					// The default is 470d, listed after the description. The position of an
					// attribute in the argument list does not change its effect.
					builder.AddCustomAttributes(SettingsCard.WrapThresholdProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The width threshold at which the card will be wrapped."),
						new DefaultValueAttribute(470d)
					);
				}
			);

			// SettingsExpander
			// QuaneniaSoftware.Windows.Controls.Views.SettingsExpander
			tableBuilder.AddCallback(typeof(SettingsExpander),
				delegate(AttributeCallbackBuilder builder) {
					// SettingsExpander follows the SettingsCard pattern: a category and a
					// description for each member, with defaults only where stated.
					builder.AddCustomAttributes(SettingsExpander.ContentProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The setting content.")
					);
					builder.AddCustomAttributes(SettingsExpander.ContentTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsExpander.Content.")
					);
					builder.AddCustomAttributes(SettingsExpander.ContentTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsExpander.Content.")
					);
					builder.AddCustomAttributes(SettingsExpander.CornerRadiusProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The corner radius of the element.")
					);
					builder.AddCustomAttributes(SettingsExpander.DescriptionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The setting description.")
					);
					builder.AddCustomAttributes(SettingsExpander.DescriptionTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsExpander.Description.")
					);
					builder.AddCustomAttributes(SettingsExpander.DescriptionTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsExpander.Description.")
					);
					// HasContent is the only SettingsExpander member hidden from the inspector and
					// from serialization.
					builder.AddCustomAttributes(SettingsExpander.HasContentProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(SettingsExpander.HeaderProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content for the header.")
					);
					builder.AddCustomAttributes(SettingsExpander.HeaderIconProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content for the header icon.")
					);
					builder.AddCustomAttributes(SettingsExpander.HeaderIconTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsExpander.HeaderIcon.")
					);
					builder.AddCustomAttributes(SettingsExpander.HeaderIconTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsExpander.HeaderIcon.")
					);
					builder.AddCustomAttributes(SettingsExpander.HeaderTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsExpander.Header.")
					);
					builder.AddCustomAttributes(SettingsExpander.HeaderTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsExpander.Header.")
					);
					// IsAnimationEnabled carries a default of true here. SettingsGroup's entry of
					// the same name carries no default.
					builder.AddCustomAttributes(SettingsExpander.IsAnimationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether animation is enabled."),
						new DefaultValueAttribute(true)
					);
					builder.AddCustomAttributes(SettingsExpander.IsDescriptionVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the description is visible.")
					);
					builder.AddCustomAttributes(SettingsExpander.IsExpandedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indictes whether the expander is open and visible.")
					);
					builder.AddCustomAttributes(SettingsExpander.IsHeaderIconVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the header icon is visible.")
					);
					builder.AddCustomAttributes(SettingsExpander.IsHeaderVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the header is visible.")
					);
					builder.AddCustomAttributes(SettingsExpander.IsItemsFooterVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the items footer is visible.")
					);
					builder.AddCustomAttributes(SettingsExpander.IsItemsHeaderVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the items header is visible.")
					);
					builder.AddCustomAttributes(SettingsExpander.IsWrappedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the content is wrapped.")
					);
					builder.AddCustomAttributes(SettingsExpander.ItemsFooterProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content displayed below the items.")
					);
					builder.AddCustomAttributes(SettingsExpander.ItemsFooterTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsExpander.ItemsFooter.")
					);
					builder.AddCustomAttributes(SettingsExpander.ItemsFooterTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsExpander.ItemsFooter.")
					);
					builder.AddCustomAttributes(SettingsExpander.ItemsHeaderProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content displayed above the items.")
					);
					builder.AddCustomAttributes(SettingsExpander.ItemsHeaderTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsExpander.ItemsHeader.")
					);
					builder.AddCustomAttributes(SettingsExpander.ItemsHeaderTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsExpander.ItemsHeader.")
					);
					// WrapThreshold defaults to 470d, the same value as on SettingsCard.
					builder.AddCustomAttributes(SettingsExpander.WrapThresholdProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The width threshold at which the card will be wrapped."),
						new DefaultValueAttribute(470d)
					);
				}
			);

			// SettingsGroup
			// QuaneniaSoftware.Windows.Controls.Views.SettingsGroup
			tableBuilder.AddCallback(typeof(SettingsGroup),
				delegate(AttributeCallbackBuilder builder) {
					// SettingsGroup exposes its description, header and items header/footer
					// members with only a category and a description, like SettingsExpander.
					builder.AddCustomAttributes(SettingsGroup.DescriptionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The setting description.")
					);
					builder.AddCustomAttributes(SettingsGroup.DescriptionTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsGroup.Description.")
					);
					builder.AddCustomAttributes(SettingsGroup.DescriptionTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsGroup.Description.")
					);
					builder.AddCustomAttributes(SettingsGroup.HeaderProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content for the header.")
					);
					builder.AddCustomAttributes(SettingsGroup.HeaderTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsGroup.Header.")
					);
					builder.AddCustomAttributes(SettingsGroup.HeaderTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsGroup.Header.")
					);
					builder.AddCustomAttributes(SettingsGroup.IsAnimationEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether animation is enabled.")
					);
					builder.AddCustomAttributes(SettingsGroup.IsDescriptionVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the description is visible.")
					);
					builder.AddCustomAttributes(SettingsGroup.IsHeaderVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the header is visible.")
					);
					builder.AddCustomAttributes(SettingsGroup.IsItemsFooterVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the items footer is visible.")
					);
					builder.AddCustomAttributes(SettingsGroup.IsItemsHeaderVisibleProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Indicates if the items header is visible.")
					);
					builder.AddCustomAttributes(SettingsGroup.ItemsFooterProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content displayed below the items.")
					);
					builder.AddCustomAttributes(SettingsGroup.ItemsFooterTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsGroup.ItemsFooter.")
					);
					builder.AddCustomAttributes(SettingsGroup.ItemsFooterTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsGroup.ItemsFooter.")
					);
					builder.AddCustomAttributes(SettingsGroup.ItemsHeaderProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The content displayed above the items.")
					);
					builder.AddCustomAttributes(SettingsGroup.ItemsHeaderTemplateProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The template used to display the SettingsGroup.ItemsHeader.")
					);
					builder.AddCustomAttributes(SettingsGroup.ItemsHeaderTemplateSelectorProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for SettingsGroup.ItemsHeader.")
					);
					// Spacing defaults to the double 2d, so an int default of 2 would not match
					// it.
					builder.AddCustomAttributes(SettingsGroup.SpacingProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The amount of spacing between items."),
						new DefaultValueAttribute(2d)
					);
					// SpacingThickness is hidden, while Spacing above is exposed.
					builder.AddCustomAttributes(SettingsGroup.SpacingThicknessProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);

			// SwitchPanel
			// QuaneniaSoftware.Windows.Controls.Views.SwitchPanel
			tableBuilder.AddCallback(typeof(SwitchPanel),
				delegate(AttributeCallbackBuilder builder) {
					// ActiveIndex defaults to the int 0, so choosing the first panel counts as
					// default.
					builder.AddCustomAttributes(SwitchPanel.ActiveIndexProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(0),
						new DescriptionAttribute("The index of the panel that is active.")
					);
					// ActivePanel is hidden, while ActiveIndex above is the editable one.
					builder.AddCustomAttributes(SwitchPanel.ActivePanelProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// ArrangeAnimationResolved is hidden again by literal name on SwitchPanel, in
					// addition to the PanelBase entry of the same name.
					builder.AddCustomAttributes("ArrangeAnimationResolved",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// Only Browsable(false) is applied here. The member is kept out of the
					// inspector, but no serialization visibility is set for it in this table.
					builder.AddCustomAttributes("Panels",
						new BrowsableAttribute(false)
					);
				}
			);

			// TaskBoard
			// QuaneniaSoftware.Windows.Controls.Views.TaskBoard
			tableBuilder.AddCallback(typeof(TaskBoard),
				delegate(AttributeCallbackBuilder builder) {
					// Every TaskBoard entry uses a literal member name rather than a .Name field,
					// so none of them is checked against TaskBoard by the compiler.
					builder.AddCustomAttributes("CanCardsDrag",
						new CategoryAttribute("Behavior"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("Whether cards can be dragged and reordered.")
					);
					builder.AddCustomAttributes("CanColumnsDrag",
						new CategoryAttribute("Behavior"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("Whether columns can be dragged and reordered.")
					);
					// The style, template and selector members default to null. Any assigned value
					// shows as set.
					builder.AddCustomAttributes("CardContainerStyle",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The Style to use for card containers.")
					);
					builder.AddCustomAttributes("CardContainerStyleSelector",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The StyleSelector to use for card containers.")
					);
					// CornerRadius(3) sets all four corners to 3. A runtime CornerRadius(3, 3, 3,
					// 3) matches it, while CornerRadius(3, 3, 0, 0) counts as set.
					builder.AddCustomAttributes("CardCornerRadius",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(new CornerRadius(3)),
						new DescriptionAttribute("The card corner radius.")
					);
					// Both drag rotation angles default to 3d, so 0 shows as set.
					builder.AddCustomAttributes("CardDragRotationAngle",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(3d),
						new DescriptionAttribute("The angle at which cards should be rotated when dragged.")
					);
					// CardSpacing defaults to 7d here and again on TaskColumn.
					builder.AddCustomAttributes("CardSpacing",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(7d),
						new DescriptionAttribute("The spacing between cards.")
					);
					builder.AddCustomAttributes("CardTemplate",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplate to use for cards.")
					);
					builder.AddCustomAttributes("CardTemplateSelector",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplateSelector to use for cards.")
					);
					builder.AddCustomAttributes("ColumnCornerRadius",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(new CornerRadius(3)),
						new DescriptionAttribute("The column corner radius.")
					);
					builder.AddCustomAttributes("ColumnDragRotationAngle",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(3d),
						new DescriptionAttribute("The angle at which columns should be rotated when dragged.")
					);
					// The items source path defaults to null, so any path string shows as set.
					builder.AddCustomAttributes("ColumnItemsSourcePath",
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The name of the property on the columns view model that provides the items source for the cards.")
					);
					// Thickness(7) is 7 on the left, top, right and bottom. A runtime Thickness(7,
					// 7, 7, 0) would therefore not match.
					builder.AddCustomAttributes("ColumnPadding",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(new Thickness(7)),
						new DescriptionAttribute("The column padding.")
					);
					// ColumnSpacing defaults to 10d, distinct from the 7d card spacing.
					builder.AddCustomAttributes("ColumnSpacing",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(10d),
						new DescriptionAttribute("The spacing between columns.")
					);
					builder.AddCustomAttributes("FooterTemplate",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplate to use for a footer.")
					);
					builder.AddCustomAttributes("ItemFooterTemplate",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplate to use for column footers.")
					);
					builder.AddCustomAttributes("ItemFooterTemplateSelector",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplateSelector to use for column footers.")
					);
					builder.AddCustomAttributes("ItemHeaderTemplate",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplate to use for column headers.")
					);
					builder.AddCustomAttributes("ItemHeaderTemplateSelector",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplateSelector to use for column headers.")
					);
				}
			);

			// TaskCard
			// QuaneniaSoftware.Windows.Controls.Views.TaskCard
			tableBuilder.AddCallback(typeof(TaskCard),
				delegate(AttributeCallbackBuilder builder) {
					// TaskCard is kept off the toolbox. Its Arrange*Animated members are hidden by
					// literal name on TaskCard itself, separately from PanelBase's
					// dependency-property entries.
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
					builder.AddCustomAttributes("ArrangeHeightAnimated",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ArrangeWidthAnimated",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ArrangeXAnimated",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ArrangeYAnimated",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// The card corner radius uses the same CornerRadius(3) default as
					// TaskBoard.CardCornerRadius.
					builder.AddCustomAttributes("CornerRadius",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(new CornerRadius(3)),
						new DescriptionAttribute("The corner radius.")
					);
				}
			);

			// TaskColumn
			// QuaneniaSoftware.Windows.Controls.Views.TaskColumn
			tableBuilder.AddCallback(typeof(TaskColumn),
				delegate(AttributeCallbackBuilder builder) {
					// TaskColumn is kept off the toolbox, and its Arrange*Animated members are
					// hidden by literal name as on TaskCard.
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
					builder.AddCustomAttributes("ArrangeHeightAnimated",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ArrangeWidthAnimated",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ArrangeXAnimated",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ArrangeYAnimated",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					// CardCornerRadius and CardSpacing repeat the TaskBoard defaults of
					// CornerRadius(3) and 7d. Keeping them in agreement means editing both
					// callbacks.
					builder.AddCustomAttributes("CardCornerRadius",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(new CornerRadius(3)),
						new DescriptionAttribute("The card corner radius.")
					);
					builder.AddCustomAttributes("CardSpacing",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(7d),
						new DescriptionAttribute("The spacing between cards.")
					);
					builder.AddCustomAttributes("CornerRadius",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(new CornerRadius(3)),
						new DescriptionAttribute("The corner radius.")
					);
					// The footer template and its selector default to null and are both exposed,
					// unlike BookPage, which hides its selectors.
					builder.AddCustomAttributes("FooterTemplate",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplate to use for the column footer.")
					);
					builder.AddCustomAttributes("FooterTemplateSelector",
						new CategoryAttribute("Appearance"),
						new DefaultValueAttribute(null),
						new DescriptionAttribute("The DataTemplateSelector to use for the column footer.")
					);
					// RotationAngle is hidden from the inspector and from serialization.
					builder.AddCustomAttributes("RotationAngle",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);

			// ZapPanel
			// QuaneniaSoftware.Windows.Controls.Views.ZapPanel
			tableBuilder.AddCallback(typeof(ZapPanel),
				delegate(AttributeCallbackBuilder builder) {
					// AreChildrenWrapped defaults to false, so only true is written out.
					builder.AddCustomAttributes(ZapPanel.AreChildrenWrappedProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(false),
						new DescriptionAttribute("Whether the child items are wrapped around the item currently centered.")
					);
					// -1 is the default index. Any index from 0 upward, including 0 for the first
					// child, shows as set.
					builder.AddCustomAttributes(ZapPanel.FocalIndexProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(-1),
						new DescriptionAttribute("The index of the focal child, which should be centered in the panel.")
					);
					// Auto-binding defaults to true with the same description as FanPanel's entry.
					builder.AddCustomAttributes(ZapPanel.IsFocalIndexAutoBoundProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(true),
						new DescriptionAttribute("A value indicating whether the FocalIndex property is automatically bound to the associated Selector.SelectedIndex property when used as an items host.")
					);
					// ZapPanel defaults to Vertical, as AnimatedStackPanel does.
					builder.AddCustomAttributes(ZapPanel.OrientationProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DefaultValueAttribute(Orientation.Vertical),
						new DescriptionAttribute("The orientation that the child elements are arranged.")
					);
					// This is the third copy of the nine IScrollInfo names hidden by literal
					// string, matching AnimatedStackPanel and FanPanel.
					builder.AddCustomAttributes("CanHorizontallyScroll",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("CanVerticallyScroll",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ExtentHeight",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ExtentWidth",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("HorizontalOffset",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ScrollOwner",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("VerticalOffset",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ViewportHeight",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes("ViewportWidth",
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
				}
			);
		}
	}
}
