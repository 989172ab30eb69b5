/*
 * Registers design-time metadata for the gauge controls with the designer's attribute table.
 * AddFeatureMetadata attaches feature provider types to gauge, scale and tick-set types.
 * AddPropertyMetadata registers one deferred callback per type, and each callback describes that
 * type's members: inspector category, description, designer default, hidden members,
 * content-serialized collections and the item types a collection editor may create. Both methods
 * take the same AttributeTableBuilder and only add entries to it; neither keeps state of its own.
 * A null builder makes either method throw ArgumentNullException before anything is added.
 */
namespace QuaneniaSoftware.Products.Gauge.Design {
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.PropertyEditing;

/// <summary>
/// Adds design-time metadata for elements in this product's assembly.
/// </summary>
public sealed class CommonMetadata {

    /// <summary>
    /// Registers metadata for the specified design features.
    /// </summary>
    /// <param name="tableBuilder">An <see cref="AttributeTableBuilder"/> instance.</param>
    /// <exception cref="ArgumentNullException"><paramref name="tableBuilder"/> is <see langword="null"/>.</exception>
    public static void AddFeatureMetadata(AttributeTableBuilder tableBuilder) {
		// The guard runs before any AddCustomAttributes call, so a null builder fails at once and
		// nothing is registered. The string passed to the exception matches the declared parameter
		// name, which lets callers see which argument was missing.
		if (tableBuilder == null)
			throw new ArgumentNullException("tableBuilder");

		// When the first argument is a Type, AddCustomAttributes attaches the attributes to the
		// type itself rather than to one of its members. CircularGauge gets two FeatureAttribute
		// instances in one call, an adorner provider type and a context-menu provider type, so
		// both provider types are associated with the control. The designer creates the named
		// feature providers when it works with instances of the attributed type.
		tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularGauge),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.CircularGaugeAdornerProvider)),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.CircularGaugeContextMenuProvider))
			);
		// Scales and tick sets get only a context-menu provider type. The five types that get an
		// adorner provider (CircularGauge, DigitalGauge, Led, LinearGauge, FlipSwitch) are the
		// same five that AddPropertyMetadata marks ToolboxBrowsable(true).
		tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularScale),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.CircularScaleContextMenuProvider))
			);
		// CircularTickSet is kept out of the toolbox by its property callback further down, so
		// this context-menu provider is its only designer feature here. CircularScale's TickSets
		// collection is where such items are listed.
		tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickSet),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.CircularTickSetContextMenuProvider))
			);
		// DigitalGauge gets an adorner provider but no context-menu provider, unlike CircularGauge
		// above and LinearGauge below.
		tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.DigitalGaugeAdornerProvider))
			);
		// Led follows the DigitalGauge pattern: one adorner provider registered against the type
		// itself.
		tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Led),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.LedAdornerProvider))
			);
		// LinearGauge mirrors CircularGauge. It gets both an adorner provider and a context-menu
		// provider, so the two gauge families receive the same kinds of feature at design time.
		tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearGauge),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.LinearGaugeAdornerProvider)),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.LinearGaugeContextMenuProvider))
			);
		// LinearScale gets a single context-menu provider, matching the CircularScale entry.
		tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearScale),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.LinearScaleContextMenuProvider))
			);
		// LinearTickSet likewise gets only a context-menu provider, matching CircularTickSet.
		tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickSet),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.LinearTickSetContextMenuProvider))
			);
		// FlipSwitch is the last toolbox-visible control registered here. Like Led and
		// DigitalGauge, it receives only an adorner provider.
		tableBuilder.AddCustomAttributes(typeof(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch),
			new FeatureAttribute(typeof(QuaneniaSoftware.Products.Gauge.Design.FlipSwitchAdornerProvider))
			);
    }

    /// <summary>
    /// Registers property metadata.
    /// </summary>
    /// <param name="tableBuilder">An <see cref="AttributeTableBuilder"/> instance.</param>
    /// <exception cref="ArgumentNullException"><paramref name="tableBuilder"/> is <see langword="null"/>.</exception>
    public static void AddPropertyMetadata(AttributeTableBuilder tableBuilder) {
        // This is the same guard as in AddFeatureMetadata, and it throws before any callback is
        // registered. Every registration after it is an AddCallback, so no attribute object below
        // is built while this method runs. The lambdas run later, when the designer asks for the
        // metadata of the type each one names, and build their attributes at that point. Values
        // read from the system, such as fonts, are therefore read when the callback runs, not when
        // this method is called.
        if (tableBuilder == null)
            throw new ArgumentNullException("tableBuilder");

		// Each lambda receives a builder scoped to the type given as the first argument. A call
		// with no member name attaches to the type itself. A call whose first argument is a string
		// attaches to the member of that name. Most names come from a dependency property field's
		// Name, which is the name passed when the property was registered, so a renamed
		// registration carries through here without edits.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase), builder => {
			// Every callback in this method sets ToolboxBrowsable explicitly as its first step.
			// The Primitives base classes all pass false. Only five concrete controls further down
			// pass true.
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// DefaultValueAttribute(null) on a reference-typed member tells the designer that an
			// unset geometry is the default state. The attribute describes a default to tools
			// only. It never assigns a value at runtime, where the default comes from the
			// dependency property's own metadata.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.BackgroundGeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry used for the frame background."));
			// The image source is also described with a null default. An untouched gauge therefore
			// shows neither the custom geometry nor the custom image as set in the inspector.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.BackgroundImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image used for the frame background."));
			// The literal 0.7846 is a double, so the boxed default is a double. Read as the
			// description states, the Radius default of Pixel(100) registered below would give a
			// background radius of 100 × 0.7846 = 78.46 pixels. The control performs that
			// computation; this line only advertises the ratio.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.BackgroundRadiusRatioProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(0.7846), new DescriptionAttribute("The radius of the frame background as a ratio of the Radius property."));
			// Enum defaults are boxed enum values, and a boxed enum is equal only to a value of
			// the same enum type and value. Ring3 here and Ring2 for the rim come from separate
			// enum types, CircularBackgroundType and CircularRimType.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.BackgroundTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.CircularBackgroundType.Ring3), new DescriptionAttribute("The type of frame background to be rendered."));
			// FrameType gets only BrowsableAttribute(false), with no category, default or
			// description, so it does not appear in the property inspector at all.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.FrameTypeProperty.Name, new BrowsableAttribute(false));
			// The circular glass default is ExtraHighFaint from CircularGlassType. The rectangular
			// base below uses ExtraHigh from a separate enum.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.GlassTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.CircularGlassType.ExtraHighFaint), new DescriptionAttribute("The type of glass effect rendered."));
			// Radius defaults to a Unit built by Unit.Pixel(100) rather than a plain double. The
			// background ratio above and the Led and FlipSwitch ratios below are described
			// relative to this member.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.RadiusProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(100)), new DescriptionAttribute("The radius of the gauge."));
			// The rim has the same geometry, image-source and type triple as the background, each
			// with its own null or enum default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.RimGeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry used for the frame rim."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.RimImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image used for the frame rim."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.RimTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.CircularRimType.Ring2), new DescriptionAttribute("The type of frame rim to be rendered."));
        }
		);
		// Only PointerDirection is registered for CircularPointerBase. The general pointer members
		// are registered on PointerBase further down.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularPointerBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularPointerBase.PointerDirectionProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerDirection.Clockwise), new DescriptionAttribute("The direction the pointer will rotate on value changes."));
        }
		);
		// CircularTickBase gets only the toolbox exclusion. The tick members are registered
		// through TickBase and through the tick mark and tick label bases.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
        }
		);
		// Label text members go under a "Text" category, separate from "Common Properties" and
		// "Brushes". Category strings are matched as plain text, so a differently spelled string
		// would create another group in the inspector.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// SystemFonts values are read when this callback runs. The advertised font defaults
			// therefore follow the message font of the machine running the designer at that
			// moment, not a fixed family.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase.FontFamilyProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontFamily), new DescriptionAttribute("The font family."));
			// The system message font size is a double. Wrapping it in Unit.Pixel makes the boxed
			// default a Unit, so it is compared as a Unit, not as a number.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase.FontSizeProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(SystemFonts.MessageFontSize)), new DescriptionAttribute("The font size."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase.FontStyleProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontStyle), new DescriptionAttribute("The font style."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase.FontWeightProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontWeight), new DescriptionAttribute("The font weight."));
			// Brushes.WhiteSmoke is one of the predefined frozen WPF brushes. The same named brush
			// is the foreground default for every label type in this method.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase.ForegroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.WhiteSmoke), new DescriptionAttribute("The foreground brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase.RoundModeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.RoundMode.Nearest), new DescriptionAttribute("A round mode that indicates how to round the values displayed."));
			// "{0:G}" is a composite format string using the general numeric specifier. If it is
			// applied through string.Format, a double 12.50 renders as "12.5" and 0.000001 renders
			// as "1E-06".
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase.TextFormatProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute("{0:G}"), new DescriptionAttribute("The format used to convert the value to a string."));
			// TextOrientation.Auto is the designer default here. The linear tick label base below
			// registers no orientation member.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase.TextOrientationProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TextOrientation.Auto), new DescriptionAttribute("The text orientation."));
        }
		);
		// CircularTickMarkBase gets a background brush, custom geometry and image, and size and
		// type members.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// The tick mark background defaults to WhiteSmoke, the same brush used for label
			// foregrounds, so marks and labels start in one color.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.BackgroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.WhiteSmoke), new DescriptionAttribute("The background brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.GeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.ImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image."));
			// Circular tick marks default to an ascent of Pixel(1) and an extent of Pixel(6). The
			// linear tick mark base uses the swapped pair, ascent 6 and extent 1. The major and
			// minor overrides swap the same way: 3/8 and 2/4 for circular, 8/3 and 4/2 for linear.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.TickMarkAscentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(1)), new DescriptionAttribute("The ascent of the tick mark."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.TickMarkExtentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(6)), new DescriptionAttribute("The extent of the tick mark."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.TickMarkTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickMarkType.Line), new DescriptionAttribute("The type of tick mark."));
        }
		);
		// The GaugeBase entry covers brushes, effect flags, the Items collection and the
		// coordinates described for a gauge placed inside another gauge.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// The gauge background defaults to Brushes.Gray. The rim brush below defaults to
			// DarkGray.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.BackgroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Gray), new DescriptionAttribute("The background brush."));
			// Effect flags go under "Appearance", while type and geometry choices use "Common
			// Properties". Both background and rim effects default to true.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.IsBackgroundEffectEnabledProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether a special effect should be rendered for the background of the gauge."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.IsRimEffectEnabledProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether a special effect should be rendered for the rim portion of the gauge."));
			// Items is named by a string literal, not by a dependency property field, so renaming
			// the member would not be caught at compile time. Content serialization makes the
			// designer write the collection's elements rather than the collection object.
			// NewItemTypes offers the five toolbox gauges plus TextBlock and Image in the
			// collection editor, which lets gauges be nested in another gauge's Items.
			builder.AddCustomAttributes("Items", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The UIElement objects within the gauge."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new NewItemTypesAttribute(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularGauge), typeof(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge), typeof(QuaneniaSoftware.Windows.Controls.Gauge.Led), typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearGauge), typeof(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch), typeof(TextBlock), typeof(Image)));
			// Origin defaults to TopLeft and pairs with X and Y below, which default to
			// Unit.Pixel(0). The descriptions limit all three to gauges embedded in another gauge.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.OriginProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.CoordinateOrigin.TopLeft), new DescriptionAttribute("The origin of the X and Y coordinates, which is only used when the gauge is embedded inside another gauge."));
			// RimBrush is the one brush on this type under "Brushes" besides Background.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.RimBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.DarkGray), new DescriptionAttribute("The rim brush."));
			// UnitBaseX and UnitBaseY are hidden from the inspector and marked Hidden for
			// serialization, so the designer neither shows them nor writes them out. Like Items,
			// they are named by string literal.
			builder.AddCustomAttributes("UnitBaseX", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
			builder.AddCustomAttributes("UnitBaseY", new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.XProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(0)), new DescriptionAttribute("The the X-coordinate of this gauge, which is only used when the gauge is embedded inside another gauge."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase.YProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(0)), new DescriptionAttribute("The the Y-coordinate of this gauge, which is only used when the gauge is embedded inside another gauge."));
        }
		);
		// GaugeElement gets only a ZIndex member, placed under "Layout".
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeElement), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// The default is an int 0, not the (double)0 used elsewhere. The boxed type matters,
			// because object.Equals does not treat an int 0 and a double 0.0 as equal.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeElement.ZIndexProperty.Name, new CategoryAttribute("Layout"), new DefaultValueAttribute(0), new DescriptionAttribute("The z-index of the this element."));
        }
		);
		// LinearPointerBase gets only the toolbox exclusion, like CircularTickBase and
		// LinearTickBase.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearPointerBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
        }
		);
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
        }
		);
		// The font, foreground, rounding and format entries repeat those of CircularTickLabelBase,
		// without a TextOrientation member.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickLabelBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickLabelBase.FontFamilyProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontFamily), new DescriptionAttribute("The font family."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickLabelBase.FontSizeProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(SystemFonts.MessageFontSize)), new DescriptionAttribute("The font size."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickLabelBase.FontStyleProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontStyle), new DescriptionAttribute("The font style."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickLabelBase.FontWeightProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontWeight), new DescriptionAttribute("The font weight."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickLabelBase.ForegroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.WhiteSmoke), new DescriptionAttribute("The foreground brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickLabelBase.RoundModeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.RoundMode.Nearest), new DescriptionAttribute("A round mode that indicates how to round the values displayed."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickLabelBase.TextFormatProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute("{0:G}"), new DescriptionAttribute("The format used to convert the value to a string."));
        }
		);
		// LinearTickMarkBase repeats the circular tick mark base entries, with the ascent and
		// extent defaults swapped as noted above.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.BackgroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.WhiteSmoke), new DescriptionAttribute("The background brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.GeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.ImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.TickMarkAscentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(6)), new DescriptionAttribute("The ascent of the tick mark."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.TickMarkExtentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(1)), new DescriptionAttribute("The extent of the tick mark."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.TickMarkTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickMarkType.Line), new DescriptionAttribute("The type of tick mark."));
        }
		);
		// PointerBase is the largest entry. It covers brushes, border, dragging, dampening,
		// snapping, event flags, size and placement. Several concrete pointer types below give
		// PointerAscent and PointerExtent their own defaults by reusing this type's property
		// names.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// The pointer background defaults to DarkGray with a Black border brush, the same
			// border default as RangeBase, ScaleBase and TickBase.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.BackgroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.DarkGray), new DescriptionAttribute("The background brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.BorderBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Black), new DescriptionAttribute("The border brush."));
			// DashStyles.Solid is a predefined WPF dash style. It is the border dash default here
			// and on RangeBase, ScaleBase and TickBase.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.BorderDashStyleProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(DashStyles.Solid), new DescriptionAttribute("The border dash style."));
			// The (double) cast makes the boxed default a double. A bare 0 would select
			// DefaultValueAttribute's int constructor and box an int, which object.Equals does not
			// consider equal to a double 0.0. The same cast appears on every double default
			// written as a whole number in this method.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.BorderWidthProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The border width."));
			// CanDrag defaults to false, so by default the drag-related members below are
			// described for a pointer that cannot be dragged.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.CanDragProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether the pointer can be dragged by the mouse."));
			// Dampening is bounded by two Duration defaults: 750 ms maximum here and 250 ms
			// minimum on the next line. The defaults keep the minimum below the maximum.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.DampeningMaximumDurationProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(750))), new DescriptionAttribute("The maximum Duration of the dampening effect."));
			// 250 ms is also the FlipSwitch SwitchInterval default further down.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.DampeningMinimumDurationProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(250))), new DescriptionAttribute("The minimum Duration of the dampening effect."));
			// DisplayValue gets only BrowsableAttribute(false), like IsDragging below, so neither
			// appears in the inspector.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.DisplayValueProperty.Name, new BrowsableAttribute(false));
			// DragCursor defaults to Cursors.Hand and goes with CanDrag, which defaults to false.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.DragCursorProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(Cursors.Hand), new DescriptionAttribute("The cursor used during drag operations."));
			// HasDropShadow defaults to true here and on RangeBase and TickBase.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.HasDropShadowProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether this instance has a drop shadow."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.IsDraggingProperty.Name, new BrowsableAttribute(false));
			// IsDraggingAnimated defaults to false.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.IsDraggingAnimatedProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether the pointer is animated when it is being dragged."));
			// IsSnappingEnabled defaults to false. The SnappingInterval and SnappingMode defaults
			// below are described as applying only when snapping is enabled.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.IsSnappingEnabledProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether the value should be snapped to a specified interval."));
			// ValueChanged raising defaults to true and ValueChanging raising to false, so by
			// default only ValueChanged is described as raised.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.IsValueChangedEventRaisedProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether the ValueChanged should be raised."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.IsValueChangingEventRaisedProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether the ValueChanging should be raised."));
			// PointerAscent and PointerExtent default to Unit.Empty here. The concrete pointer
			// types register Pixel or Percentage defaults under these same names, for example
			// Pixel(5) and Pixel(10) on CircularPointerBar, so the default a user sees depends on
			// the concrete pointer type.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerAscentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Empty), new DescriptionAttribute("The ascent of the pointer."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerExtentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Empty), new DescriptionAttribute("The extent of the pointer."));
			// A zero Duration is the RefreshRate default. DigitalGauge registers the same zero
			// default for its own RefreshRate.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.RefreshRateProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(new Duration(TimeSpan.Zero)), new DescriptionAttribute("The duration between value updates."));
			// ScaleOffset defaults to Pixel(0) and is described relative to ScalePlacement on the
			// next line. The pair recurs on RangeBase and TickBase with the same defaults.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.ScaleOffsetProperty.Name, new CategoryAttribute("Layout"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(0)), new DescriptionAttribute("The offset from the scale based on the ScalePlacement."));
			// ScalePlacement defaults to Outside for pointers, ranges and ticks alike.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.ScalePlacementProperty.Name, new CategoryAttribute("Layout"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.ScalePlacement.Outside), new DescriptionAttribute("The placement of the pointer relative to the scale."));
			// The interval default 1 is a double. With Nearest as the mode, the description reads
			// as snapping to the closest multiple of the interval once snapping is enabled.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.SnappingIntervalProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)1), new DescriptionAttribute("An interval to which the value is snapped when snapping is enabled."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.SnappingModeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.PointerSnappingMode.Nearest), new DescriptionAttribute("The snapping mode of the pointer when snapping is enabled."));
			// Value defaults to a double 0. DigitalGauge's Value below is instead null with a
			// string converter.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.ValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The value."));
        }
		);
		// RangeBase mirrors PointerBase's brush, border, shadow and placement entries, with
		// DarkGoldenrod as its background default.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// DarkGoldenrod is also the FlipSwitch focus brush default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase.BackgroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.DarkGoldenrod), new DescriptionAttribute("The background brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase.BorderBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Black), new DescriptionAttribute("The border brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase.BorderDashStyleProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(DashStyles.Solid), new DescriptionAttribute("The border dash style."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase.BorderWidthProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The border width."));
			// StartValue and EndValue both default to a double 0, so an untouched range starts and
			// ends at the same value.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase.EndValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The end value of the range."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase.HasDropShadowProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether this instance has a drop shadow."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase.ScaleOffsetProperty.Name, new CategoryAttribute("Layout"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(0)), new DescriptionAttribute("The offset from the scale based on the ScalePlacement."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase.ScalePlacementProperty.Name, new CategoryAttribute("Layout"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.ScalePlacement.Outside), new DescriptionAttribute("The placement of the range relative to the scale."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase.StartValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The start value of the range."));
        }
		);
		// RectangularGaugeBase parallels CircularGaugeBase. It has a size ratio in place of a
		// radius ratio and its own rectangular enum defaults.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.BackgroundGeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry used for the frame background."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.BackgroundImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image used for the frame background."));
			// The 0.88 ratio is described against ActualWidth and ActualHeight. Applied to both as
			// the description states, a 200 by 100 gauge would get a 176 by 88 background.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.BackgroundSizeRatioProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0.88), new DescriptionAttribute("The size of the frame background as a ratio of the ActualWidth and ActualHeight properties."));
			// Ring3 here comes from RectangularBackgroundType, so it is a different value from
			// CircularBackgroundType.Ring3 even though the names match.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.BackgroundTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.RectangularBackgroundType.Ring3), new DescriptionAttribute("The type of frame background to be rendered."));
			// FrameType is hidden here too, matching CircularGaugeBase.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.FrameTypeProperty.Name, new BrowsableAttribute(false));
			// The rectangular glass default is ExtraHigh, while circular gauges default to
			// ExtraHighFaint. The two values belong to different enum types.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.GlassTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.RectangularGlassType.ExtraHigh), new DescriptionAttribute("The type of glass effect rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.RimGeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry used for the frame rim."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.RimImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image used for the frame rim."));
			// The rim type default is Ring2 from RectangularRimType, paralleling the circular rim
			// default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase.RimTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.RectangularRimType.Ring2), new DescriptionAttribute("The type of frame rim to be rendered."));
        }
		);
		// ScaleBase covers the bar and its border. CircularScale later registers a different
		// BarExtent default by this type's property name.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.ScaleBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.ScaleBase.BackgroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.DarkGray), new DescriptionAttribute("The background brush."));
			// BarExtent defaults to Unit.Percentage(90) here. CircularScale registers Pixel(5) for
			// the same name, so the two types advertise different unit kinds.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.ScaleBase.BarExtentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Percentage(90)), new DescriptionAttribute("The extent of the bar."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.ScaleBase.BorderBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Black), new DescriptionAttribute("The border brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.ScaleBase.BorderDashStyleProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(DashStyles.Solid), new DescriptionAttribute("The border dash style."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.ScaleBase.BorderWidthProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The border width."));
			// IsBarVisible defaults to true, so the bar members above are described as in use on
			// an untouched scale.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.ScaleBase.IsBarVisibleProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether the scale renders an associated bar."));
        }
		);
		// TickBase registers interval and placement members. Its MinorInterval default is 10,
		// while TickSetBase below uses 2.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// Angle defaults to a double 0 under "Appearance".
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.AngleProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The angle used to render the tick."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.BorderBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Black), new DescriptionAttribute("The border brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.BorderDashStyleProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(DashStyles.Solid), new DescriptionAttribute("The border dash style."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.BorderWidthProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The border width."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.HasDropShadowProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether this instance has a drop shadow."));
			// IntervalOrigin defaults to Start, the same default TickSetBase registers.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.IntervalOriginProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.IntervalOrigin.Start), new DescriptionAttribute("The interval origin."));
			// Major and minor intervals are doubles, each paired with an IntervalType defaulting
			// to Step.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.MajorIntervalProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)10), new DescriptionAttribute("The major interval."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.MajorIntervalTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.IntervalType.Step), new DescriptionAttribute("The major interval type."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.MinorIntervalProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)10), new DescriptionAttribute("The minor interval."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.MinorIntervalTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.IntervalType.Step), new DescriptionAttribute("The minor interval type."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.ScaleOffsetProperty.Name, new CategoryAttribute("Layout"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(0)), new DescriptionAttribute("The offset from the scale based on the ScalePlacement."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase.ScalePlacementProperty.Name, new CategoryAttribute("Layout"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.ScalePlacement.Outside), new DescriptionAttribute("The placement of the tick relative to the scale."));
        }
		);
		// TickSetBase defines the value range and interval defaults for a tick set: 0 to 100,
		// major interval 10, minor interval 2, Step interval types, not logarithmic and not
		// reversed.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.IntervalOriginProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.IntervalOrigin.Start), new DescriptionAttribute("The interval origin."));
			// IsLogarithmic defaults to false. LogarithmicBase below is described as used with
			// logarithmic scales.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.IsLogarithmicProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether this instance uses a logarithmic scale."));
			// IsReversed defaults to false.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.IsReversedProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether this instance is reversed."));
			// The logarithm base defaults to a double 10.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.LogarithmicBaseProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)10), new DescriptionAttribute("The base of the logarithm used with logarithmic scales."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.MajorIntervalProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)10), new DescriptionAttribute("The major interval."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.MajorIntervalTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.IntervalType.Step), new DescriptionAttribute("The major interval type."));
			// Maximum 100 and Minimum 0 keep the default minimum below the maximum, a span of 100.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.MaximumProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)100), new DescriptionAttribute("The maximum value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.MinimumProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The minimum value."));
			// The minor interval default is 2, against 10 for the major interval.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.MinorIntervalProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)2), new DescriptionAttribute("The minor interval."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase.MinorIntervalTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.IntervalType.Step), new DescriptionAttribute("The minor interval type."));
        }
		);
		// CircularGauge is toolbox-visible. Its Scales collection is named by string and
		// serialized by content, with no NewItemTypes, so this entry gives the collection editor
		// no type list.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularGauge), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(true));
			builder.AddCustomAttributes("Scales", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The scale elements within the gauge."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content));
        }
		);
		// Concrete pointer types are hidden from the toolbox. They appear instead in the
		// NewItemTypes list of CircularTickSet's Pointers collection.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerBar), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// BarOrigin defaults to Start from PointerBarOrigin, as it does on LinearPointerBar.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerBar.BarOriginProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.PointerBarOrigin.Start), new DescriptionAttribute("The origin of the bar."));
			// PointerAscentProperty and PointerExtentProperty are named through PointerBase but
			// registered on CircularPointerBar. This gives the type the defaults Pixel(5) and
			// Pixel(10) in place of PointerBase's Unit.Empty. Only a DefaultValueAttribute is
			// supplied, with no category or description repeated.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerAscentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(5)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(10)));
        }
		);
		// The pointer cap overrides only the extent, with Pixel(20), and leaves the ascent at the
		// PointerBase default.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerCap), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// CanRotate defaults to false.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerCap.CanRotateProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether the circular pointer cap should be rotated to point to the associated value."));
			// CapType defaults to Cap1, with a null custom geometry and image beside it.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerCap.CapTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.PointerCapType.Cap1), new DescriptionAttribute("The type of cap rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerCap.GeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerCap.ImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image."));
			// The cap has its own background-effect flag, defaulting to true like the gauge-level
			// flags.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerCap.IsBackgroundEffectEnabledProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether a special effect should be rendered for the background of the cap."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(20)));
        }
		);
		// CircularPointerLabel repeats the tick label font, brush, rounding, format and
		// orientation entries, and adds a Text member.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel.FontFamilyProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontFamily), new DescriptionAttribute("The font family."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel.FontSizeProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(SystemFonts.MessageFontSize)), new DescriptionAttribute("The font size."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel.FontStyleProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontStyle), new DescriptionAttribute("The font style."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel.FontWeightProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontWeight), new DescriptionAttribute("The font weight."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel.ForegroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.WhiteSmoke), new DescriptionAttribute("The foreground brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel.RoundModeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.RoundMode.Nearest), new DescriptionAttribute("A round mode that indicates how to round the values displayed."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel.TextFormatProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute("{0:G}"), new DescriptionAttribute("The format used to convert the value to a string."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel.TextOrientationProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TextOrientation.Auto), new DescriptionAttribute("The text orientation."));
			// Text defaults to null. The description places the text at the pointer's value.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel.TextProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The text that should be rendered at the specified value."));
        }
		);
		// Markers default to the CustomGeometry marker type with a null Geometry, and to Pixel(10)
		// ascent and Pixel(20) extent.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerMarker), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerMarker.GeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerMarker.ImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerMarker.MarkerTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.PointerMarkerType.CustomGeometry), new DescriptionAttribute("The type of marker rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerAscentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(10)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(20)));
        }
		);
		// The needle defaults to Needle1, with a null custom geometry and image.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerNeedle), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerNeedle.GeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerNeedle.ImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerNeedle.NeedleTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.PointerNeedleType.Needle1), new DescriptionAttribute("The type of needle rendered."));
			// Needle sizes use Unit.Percentage rather than Pixel: ascent 10 and extent 100. These
			// are the only pointer size defaults given as percentages.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerAscentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Percentage(10)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Percentage(100)));
        }
		);
		// CircularRange registers start and end extents of Pixel(5) each, so the two ends have
		// equal default extents.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularRange), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularRange.EndExtentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(5)), new DescriptionAttribute("The extent of the range at the end value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularRange.StartExtentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(5)), new DescriptionAttribute("The extent of the range at the start value."));
        }
		);
		// CircularScale registers its own BarExtent default under the ScaleBase name, and adds
		// radius, angles and the TickSets collection.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularScale), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.ScaleBase.BarExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(5)));
			// The scale radius default is Pixel(30), separate from the gauge Radius default of
			// Pixel(100).
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularScale.RadiusProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(30)), new DescriptionAttribute("The radius of the scale."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularScale.StartAngleProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The start angle of the scale."));
			// StartAngle 0 with SweepAngle 360 describes a full circle by default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularScale.SweepAngleProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)360), new DescriptionAttribute("The sweep angle of the scale."));
			// TickSets is named by string, serialized by content and has no NewItemTypes entry.
			builder.AddCustomAttributes("TickSets", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The tick-set elements within the scale."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content));
        }
		);
		// Custom tick labels carry Text and a Value placing a single label. The Value default is a
		// double 0.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelCustom), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelCustom.TextProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The text that should be rendered at the specified value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelCustom.ValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The value where the custom tick label should be placed."));
        }
		);
		// Major tick labels add start and end bounds, boundary visibility and a skip list.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMajor), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// NaN is the default for StartValue and EndValue. double.NaN == double.NaN is false,
			// but double.Equals treats NaN as equal to itself, so a comparison through Equals can
			// still match this default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMajor.EndValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The last value that should be rendered."));
			// Both boundary visibilities default to Hidden. Minor tick labels and minor tick marks
			// register no such members.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMajor.MaximumTickVisibilityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickVisibility.Hidden), new DescriptionAttribute("Whether a tick should be rendered at the maximum value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMajor.MinimumTickVisibilityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickVisibility.Hidden), new DescriptionAttribute("Whether a tick should be rendered at the minimum value."));
			// NewItemTypes(typeof(double)) lets a collection editor add plain double entries to
			// SkipValues. The null default means no skip list is set.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMajor.SkipValuesProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The values that should not be rendered."), new NewItemTypesAttribute(typeof(double)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMajor.StartValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The first value that should be rendered."));
        }
		);
		// Minor tick labels keep the bounds and the skip list but not the boundary visibility
		// members.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMinor), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMinor.EndValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The last value that should be rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMinor.SkipValuesProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The values that should not be rendered."), new NewItemTypesAttribute(typeof(double)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMinor.StartValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The first value that should be rendered."));
        }
		);
		// CircularTickMarkCustom registers only Value, without the Text member that
		// CircularTickLabelCustom has.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkCustom), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkCustom.ValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The value where the custom tick mark should be placed."));
        }
		);
		// Major tick marks register the same bounds, visibility and skip-list members as major
		// tick labels.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMajor), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMajor.EndValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The last value that should be rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMajor.MaximumTickVisibilityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickVisibility.Hidden), new DescriptionAttribute("Whether a tick should be rendered at the maximum value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMajor.MinimumTickVisibilityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickVisibility.Hidden), new DescriptionAttribute("Whether a tick should be rendered at the minimum value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMajor.SkipValuesProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The values that should not be rendered."), new NewItemTypesAttribute(typeof(double)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMajor.StartValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The first value that should be rendered."));
			// Major marks register their own defaults under the CircularTickMarkBase size names:
			// Pixel(3) ascent and Pixel(8) extent. Minor marks below use Pixel(2) and Pixel(4).
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.TickMarkAscentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(3)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.TickMarkExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(8)));
        }
		);
		// Minor tick marks keep the bounds and skip list, and register Pixel(2) ascent and
		// Pixel(4) extent under the base names.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMinor), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMinor.EndValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The last value that should be rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMinor.SkipValuesProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The values that should not be rendered."), new NewItemTypesAttribute(typeof(double)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMinor.StartValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The first value that should be rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.TickMarkAscentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(2)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase.TickMarkExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(4)));
        }
		);
		// CircularTickSet declares three collections, each named by string and serialized by
		// content. Pointers and Ticks offer item types to the collection editor; Ranges does not.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickSet), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// The four types listed (Bar, Cap, Marker, Needle) are all hidden from the toolbox
			// above. CircularPointerLabel is not in this list.
			builder.AddCustomAttributes("Pointers", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The pointer elements within the tick-set."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new NewItemTypesAttribute(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerBar), typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerCap), typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerMarker), typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerNeedle)));
			builder.AddCustomAttributes("Ranges", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The range elements within the tick-set."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content));
			// Ticks offers six circular tick types: custom, major and minor, for both labels and
			// marks.
			builder.AddCustomAttributes("Ticks", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The tick mark and label elements within the tick-set."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new NewItemTypesAttribute(typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelCustom), typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMajor), typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMinor), typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkCustom), typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMajor), typeof(QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMinor)));
        }
		);
		// DigitalGauge is toolbox-visible. It registers the character, brush, blinking, scrolling,
		// skew, alignment and value members of its display.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(true));
			// BlinkInterval and ScrollInterval both default to 500 ms. Led uses the same blink
			// default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.BlinkIntervalProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(500))), new DescriptionAttribute("The interval used when the lights are blinking."));
			// CharacterCasing is the WPF enum from System.Windows.Controls, with Upper as the
			// default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterCasingProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(System.Windows.Controls.CharacterCasing.Upper), new DescriptionAttribute("The character casing."));
			// CharacterCount has an int default of 10, so the boxed value is an int.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterCountProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((int)10), new DescriptionAttribute("The number of characters displayed."));
			// CharacterHeight and CharacterSegmentThickness default to NaN, a value distinct from
			// any real size.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterHeightProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)double.NaN), new DescriptionAttribute("The height of the characters."));
			// new Thickness() is zero on all four sides, so character padding defaults to none.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterPaddingProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(new Thickness()), new DescriptionAttribute("The padding of the characters displayed."));
			// Overflow alignment defaults to Start. The description applies it when the text is
			// longer than the characters shown.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterOverflowAlignmentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.DigitalCharacterOverflowAlignment.Start), new DescriptionAttribute("The alignment of the characters when the text is longer than what can be displayed."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterSegmentThicknessProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)double.NaN), new DescriptionAttribute("The thickness of the character segments."));
			// CharacterSpacing defaults to a double 5.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterSpacingProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)5), new DescriptionAttribute("The spacing between characters."));
			// SevenSegment is the default character type.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.DigitalCharacterType.SevenSegment), new DescriptionAttribute("The type of the characters displayed."));
			// As described, character width is height × 0.4, so a 50 pixel character would be 20
			// pixels wide.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.CharacterWidthRatioProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0.4), new DescriptionAttribute("The width of the characters as a ratio of the height."));
			// Color.FromArgb(30, 0, 0, 0) is black with alpha 30 of 255, about 12% opacity, used
			// for unlit segments. Unlike the named brushes, a new SolidColorBrush is created each
			// time this callback runs.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.DimmedBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(new SolidColorBrush(Color.FromArgb(30, 0, 0, 0))), new DescriptionAttribute("The dimmed brush, which is used to render the unlit character segments."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.ForegroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.WhiteSmoke), new DescriptionAttribute("The foreground brush, which is used to render the lit character segments."));
			// LedOffOpacity 0 and LedOnOpacity 1 make off lights fully transparent by default,
			// unlike Led's off opacity of 0.4.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.LedOffOpacityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The opacity of the led lights when off."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.LedOnOpacityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)1), new DescriptionAttribute("The opacity of the led lights when on."));
			// LedState defaults to On, as it does on Led.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.LedStateProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.LedState.On), new DescriptionAttribute("The current state of the led lights."));
			// RefreshRate has a zero Duration default, described as the minimum interval between
			// display updates.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.RefreshRateProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(new Duration(TimeSpan.Zero)), new DescriptionAttribute("The refresh rate, which indicates the minimum interval between updates to the value currently being displayed."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.ScrollIntervalProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(500))), new DescriptionAttribute("The interval used when scrolling characters."));
			// Scrolling defaults to Continuous, paced by the 500 ms ScrollInterval above.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.ScrollStateProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.DigitalCharacterScrollState.Continuous), new DescriptionAttribute("The scroll state, which determines how and when the characters should be scrolled."));
			// Both skew angles default to a double 0, so characters are unskewed by default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.SkewAngleXProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The skew angle along the X-axis."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.SkewAngleYProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The skew angle along the Y-axis."));
			// Text alignment defaults to Right.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.TextAlignmentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.DigitalTextAlignment.Right), new DescriptionAttribute("The alignment of the label text."));
			// Value has a null default and a StringConverter, so the property inspector treats
			// entered values as strings.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge.ValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The value displayed by the gauge."), new TypeConverterAttribute(typeof(System.ComponentModel.StringConverter)));
        }
		);
		// Led is toolbox-visible and registers one default under a CircularGaugeBase property
		// name.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.Led), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(true));
			// Only the name string of CircularGaugeBase.BackgroundTypeProperty is used, so the
			// attribute goes on Led's member of that name. It gives that member the
			// InvisibleBackground default in place of the Ring3 registered on CircularGaugeBase.
			// FlipSwitch does the same further down.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.BackgroundTypeProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.CircularBackgroundType.InvisibleBackground));
			// The blink default of 500 ms matches DigitalGauge's BlinkInterval.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.BlinkIntervalProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(500))), new DescriptionAttribute("The interval used when the lights are blinking."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.IsLedEffectEnabledProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether a special effect should be rendered for the led."));
			// IsOffDelayEnabled defaults to false. Its description names BlinkInterval, 500 ms by
			// default, as the delay before the led turns from On to Off.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.IsOffDelayEnabledProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether a Led.BlinkInterval delay is applied before the led transitions from LedState.On to LedState.Off."));
			// The led background defaults to DarkGray and the border to Black, with a border
			// thickness of a double 1.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedBackgroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.DarkGray), new DescriptionAttribute("The background brush, which is used to render the led light."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedBorderBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Black), new DescriptionAttribute("The border brush, which is used to render the led light."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedBorderThicknessProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)1), new DescriptionAttribute("The border thickness, which is used to render the led light."));
			// LedForeground defaults to Brushes.Red, the one red default in this method.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedForegroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Red), new DescriptionAttribute("The foreground brush, which is used to render the led light."));
			// LedGeometry defaults to null.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedGeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry used for the led light."));
			// The off opacity of 0.4 is an explicit double, and differs from DigitalGauge's off
			// opacity of 0.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedOffOpacityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0.4), new DescriptionAttribute("The opacity of the led lights when off."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedOnOpacityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)1), new DescriptionAttribute("The opacity of the led lights when on."));
			// Read against Radius as described, the 0.5 default on a Pixel(100) radius would give
			// a 50 pixel light.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedRadiusRatioProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0.5), new DescriptionAttribute("The radius of the led light as a ratio of the Radius property."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedStateProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.LedState.On), new DescriptionAttribute("The current state of the led light."));
			// Round4 is the default led type.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Led.LedTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.LedType.Round4), new DescriptionAttribute("The type of led light rendered."));
        }
		);
		// LinearGauge is toolbox-visible. Orientation is the WPF enum from
		// System.Windows.Controls, defaulting to Horizontal.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearGauge), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(true));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearGauge.OrientationProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(Orientation.Horizontal), new DescriptionAttribute("The orientation of the gauge."));
			// Scales is registered the same way as on CircularGauge: string name, content
			// serialization and no item types.
			builder.AddCustomAttributes("Scales", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The scale elements within the gauge."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content));
        }
		);
		// LinearPointerBar registers BarType, which CircularPointerBar does not, with Transparent
		// as the default. Ascent and extent both default to Pixel(10).
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerBar), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerBar.BarOriginProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.PointerBarOrigin.Start), new DescriptionAttribute("The origin of the bar."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerBar.BarTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.PointerBarType.Transparent), new DescriptionAttribute("The type of bar rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerAscentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(10)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(10)));
        }
		);
		// LinearPointerLabel matches CircularPointerLabel, without TextOrientation.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel.FontFamilyProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontFamily), new DescriptionAttribute("The font family."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel.FontSizeProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(SystemFonts.MessageFontSize)), new DescriptionAttribute("The font size."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel.FontStyleProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontStyle), new DescriptionAttribute("The font style."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel.FontWeightProperty.Name, new CategoryAttribute("Text"), new DefaultValueAttribute(SystemFonts.MessageFontWeight), new DescriptionAttribute("The font weight."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel.ForegroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.WhiteSmoke), new DescriptionAttribute("The foreground brush."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel.RoundModeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.RoundMode.Nearest), new DescriptionAttribute("A round mode that indicates how to round the values displayed."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel.TextFormatProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute("{0:G}"), new DescriptionAttribute("The format used to convert the value to a string."));
			// Text defaults to null, as on the circular label.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel.TextProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The text that should be rendered at the specified value."));
        }
		);
		// Linear markers swap the circular marker sizes: Pixel(20) ascent and Pixel(10) extent.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerMarker), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerMarker.GeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerMarker.ImageSourceProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The source of a custom image."));
			// Marker type defaults to CustomGeometry with a null Geometry, the same pair as the
			// circular marker.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerMarker.MarkerTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.PointerMarkerType.CustomGeometry), new DescriptionAttribute("The type of marker rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerAscentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(20)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase.PointerExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(10)));
        }
		);
		// Linear ranges use start and end ascents of Pixel(5), where circular ranges use start and
		// end extents.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearRange), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearRange.EndAscentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(5)), new DescriptionAttribute("The ascent of the range at the end value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearRange.StartAscentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(5)), new DescriptionAttribute("The ascent of the range at the start value."));
        }
		);
		// LinearScale adds BarAscent, Pixel(5), and the TickSets collection. It registers no
		// BarExtent default of its own.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearScale), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearScale.BarAscentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(5)), new DescriptionAttribute("The ascent of the bar."));
			// TickSets is named by string and serialized by content, with no item types.
			builder.AddCustomAttributes("TickSets", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The tick-set elements within the scale."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content));
        }
		);
		// The custom linear tick label has the same Text and Value entries as the circular one.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelCustom), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelCustom.TextProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The text that should be rendered at the specified value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelCustom.ValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The value where the custom tick label should be placed."));
        }
		);
		// The major, minor and custom linear tick entries repeat their circular counterparts
		// member for member, apart from the size defaults.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMajor), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMajor.EndValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The last value that should be rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMajor.MaximumTickVisibilityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickVisibility.Hidden), new DescriptionAttribute("Whether a tick should be rendered at the maximum value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMajor.MinimumTickVisibilityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickVisibility.Hidden), new DescriptionAttribute("Whether a tick should be rendered at the minimum value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMajor.SkipValuesProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The values that should not be rendered."), new NewItemTypesAttribute(typeof(double)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMajor.StartValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The first value that should be rendered."));
        }
		);
		// Minor linear labels keep only the bounds and the skip list.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMinor), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMinor.EndValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The last value that should be rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMinor.SkipValuesProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The values that should not be rendered."), new NewItemTypesAttribute(typeof(double)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMinor.StartValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The first value that should be rendered."));
        }
		);
		// Unlike CircularTickMarkCustom, this entry re-registers Geometry by its
		// LinearTickMarkBase name, with the same category, null default and description as the
		// base entry.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkCustom), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.GeometryProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The custom geometry."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkCustom.ValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute((double)0), new DescriptionAttribute("The value where the custom tick mark should be placed."));
        }
		);
		// Major linear tick marks repeat the circular major entries.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMajor), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMajor.EndValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The last value that should be rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMajor.MaximumTickVisibilityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickVisibility.Hidden), new DescriptionAttribute("Whether a tick should be rendered at the maximum value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMajor.MinimumTickVisibilityProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.TickVisibility.Hidden), new DescriptionAttribute("Whether a tick should be rendered at the minimum value."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMajor.SkipValuesProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The values that should not be rendered."), new NewItemTypesAttribute(typeof(double)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMajor.StartValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The first value that should be rendered."));
			// Pixel(8) ascent and Pixel(3) extent are the circular major values swapped.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.TickMarkAscentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(8)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.TickMarkExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(3)));
        }
		);
		// Minor linear tick marks repeat the circular minor entries.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMinor), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMinor.EndValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The last value that should be rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMinor.SkipValuesProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(null), new DescriptionAttribute("The values that should not be rendered."), new NewItemTypesAttribute(typeof(double)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMinor.StartValueProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(double.NaN), new DescriptionAttribute("The first value that should be rendered."));
			// Minor linear marks default to Pixel(4) ascent and Pixel(2) extent.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.TickMarkAscentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(4)));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase.TickMarkExtentProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Pixel(2)));
        }
		);
		// LinearTickSet mirrors CircularTickSet.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickSet), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
			// Pointers offers only LinearPointerBar and LinearPointerMarker, leaving out
			// LinearPointerLabel.
			builder.AddCustomAttributes("Pointers", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The pointer elements within the tick-set."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new NewItemTypesAttribute(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerBar), typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerMarker)));
			builder.AddCustomAttributes("Ranges", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The range elements within the tick-set."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content));
			// Ticks offers the six linear tick types, matching the circular list.
			builder.AddCustomAttributes("Ticks", new CategoryAttribute("Common Properties"), new DescriptionAttribute("The tick mark and label elements within the tick-set."), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new NewItemTypesAttribute(typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelCustom), typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMajor), typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMinor), typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkCustom), typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMajor), typeof(QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMinor)));
        }
		);
		// FlipSwitch is toolbox-visible and registers its members.
		tableBuilder.AddCallback(typeof(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch), builder => {
			builder.AddCustomAttributes(new ToolboxBrowsableAttribute(true));
			// Like Led, FlipSwitch uses the CircularGaugeBase background-type name to give its own
			// member of that name the InvisibleBackground default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase.BackgroundTypeProperty.Name, new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.CircularBackgroundType.InvisibleBackground));
			// Ball and base background both default to DarkGray, with a Black accent brush on the
			// base.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.BallBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.DarkGray), new DescriptionAttribute("The brush used to render the ball of the switch."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.BaseAccentBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Black), new DescriptionAttribute("The brush used to render the accent shape on the base."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.BaseBackgroundProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.DarkGray), new DescriptionAttribute("The brush used to render the base background."));
			// The focus brush defaults to DarkGoldenrod, the same brush as the RangeBase
			// background default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.FocusBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.DarkGoldenrod), new DescriptionAttribute("The brush used to render the focus indicator."));
			// FocusExtent defaults to Unit.Percentage(3), while most size defaults here use Pixel.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.FocusExtentProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Unit.Percentage(3)), new DescriptionAttribute("The extent of the focus indicator."));
			// IsChecked defaults to false.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.IsCheckedProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether the FlipSwitch is checked."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.IsSwitchEffectEnabledProperty.Name, new CategoryAttribute("Appearance"), new DefaultValueAttribute(true), new DescriptionAttribute("Whether a special effect should be rendered for the switch."));
			// IsThreeState defaults to false, so the designer describes a two-state switch by
			// default.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.IsThreeStateProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(false), new DescriptionAttribute("Whether the control supports two or three states."));
			// The shaft and tip brushes both default to Gray.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.ShaftBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Gray), new DescriptionAttribute("The brush used to render the shaft of the switch."));
			// SwitchInterval defaults to 250 ms, the same length as PointerBase's minimum
			// dampening.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.SwitchIntervalProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(new Duration(TimeSpan.FromMilliseconds(250))), new DescriptionAttribute("The interval that it takes the switch to travel to a new location."));
			// 0.75 is a double literal. Read against Radius as described, a Pixel(100) radius
			// would give a 75 pixel switch.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.SwitchRadiusRatioProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(0.75), new DescriptionAttribute("The radius of the switch as a ratio of the Radius property."));
			// Ball2 is the default switch type.
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.SwitchTypeProperty.Name, new CategoryAttribute("Common Properties"), new DefaultValueAttribute(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitchType.Ball2), new DescriptionAttribute("The type of switch rendered."));
			builder.AddCustomAttributes(QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch.TipBrushProperty.Name, new CategoryAttribute("Brushes"), new DefaultValueAttribute(Brushes.Gray), new DescriptionAttribute("The brush used to render the tip of the switch."));
        }
		);
    }
}
}
