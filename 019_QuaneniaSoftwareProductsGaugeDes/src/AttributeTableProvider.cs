/*
 * Supplies design-time metadata for the gauge controls by overriding two hooks of a design-tools
 * base class. GetCustomTypeMetadata yields nothing. GetReflectedTypeMetadata lazily yields 51
 * TypeMetadata objects, one per TypeIdentifiers member. Each object says whether its type is
 * browsable in the toolbox and attaches a Description string to a set of named properties. No
 * field or shared state is kept, so every enumeration builds fresh objects and the sequence can be
 * walked any number of times. Only five types are marked browsable: CircularGauge, DigitalGauge,
 * FlipSwitch, Led and LinearGauge.
 */
using System.Collections.Generic;
namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// Amends attribute metadata for common gauge controls at design-time.
	/// </summary>
	public class AttributeTableProvider : QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.AttributeTableProviderBase {
		/// <summary>
		/// Returns the attribute table.
		/// </summary>
		protected override IEnumerable<QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata> GetCustomTypeMetadata() {
			// The yield break makes this an iterator method. Callers therefore get a non-null
			// enumerable that produces zero TypeMetadata objects, not a null reference. Every
			// entry this class contributes comes from GetReflectedTypeMetadata below, so adding an
			// entry here would be a second, separate source of metadata alongside that list.
			yield break;
		}
		/// <summary>
		/// Returns the attribute table.
		/// </summary>
		protected override IEnumerable<QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata> GetReflectedTypeMetadata() {
			// CircularGauge
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularGauge) {
				IsToolboxBrowsable = true,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						// This is the first of the 51 yielded entries. Properties is filled
						// through a nested collection initializer, which calls Add on the
						// collection the getter already returns instead of assigning a new one, so
						// that getter must return a non-null collection once the constructor has
						// run. CircularGauge is browsable and gets two descriptions,
						// LogicalChildren and Scales. Property names are plain strings, so a
						// misspelled name still compiles without complaint.
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Scales") {
						Description = "Gets the scale elements within the gauge.",
					},
				}
			};
			// CircularPointerBar
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularPointerBar) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BarOrigin") {
						// CircularPointerBar is hidden from the toolbox and describes one
						// property, BarOrigin. The LinearPointerBar entry further down repeats the
						// same BarOrigin text and adds BarType. Each entry builds its own
						// PropertyMetadata from its own string literal, so editing the wording
						// here leaves the linear entry unchanged.
						Description = "Gets or sets the origin of the bar.",
					},
				}
			};
			// CircularPointerCap
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularPointerCap) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CanRotate") {
						// CircularPointerCap gets five descriptions. The CanRotate and
						// IsBackgroundEffectEnabled texts use the "Gets and sets" wording and call
						// themselves dependency properties. GaugeBase later describes a property
						// of the same name, IsBackgroundEffectEnabled, with a different text about
						// the gauge rather than the cap. Entries are keyed by separate type
						// identifiers, so the same property name can carry a different text on
						// each type.
						Description = "Gets and sets a value indicating whether the circular pointer cap should be rotated to point to the associated value. This is a dependency property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CapType") {
						Description = "Gets or sets the type of cap rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Geometry") {
						Description = "Gets or sets the custom geometry.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ImageSource") {
						Description = "Gets or sets the source of a custom image.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsBackgroundEffectEnabled") {
						Description = "Gets and sets a value indicating whether a special effect should be rendered for the background of the cap. This is a dependency property.",
					},
				}
			};
			// CircularPointerLabel
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularPointerLabel) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontFamily") {
						// CircularPointerLabel gets nine descriptions. Eight of them, the four
						// font properties, Foreground, RoundMode, TextFormat and TextOrientation,
						// also appear in the CircularTickLabelBase entry with the same wording,
						// except that each RoundMode text names its own type. Text is the only one
						// of the nine that has no counterpart there.
						Description = "Gets or sets the font family.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontSize") {
						Description = "Gets or sets the size of the font.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontStyle") {
						Description = "Gets or sets the font style.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontWeight") {
						Description = "Gets or sets the font weight.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Foreground") {
						Description = "Gets or sets the foreground brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RoundMode") {
						Description = "Gets or sets a CircularPointerLabel.RoundMode indicating how to round the values displayed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Text") {
						Description = "Gets or sets the text that should be rendered at the specified value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TextFormat") {
						Description = "Gets or sets the format used to convert Value to a string.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TextOrientation") {
						Description = "Gets or sets the text orientation.",
					},
				}
			};
			// CircularPointerMarker
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularPointerMarker) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Geometry") {
						// CircularPointerMarker describes three properties: Geometry, ImageSource
						// and MarkerType. The LinearPointerMarker entry uses the same three names
						// and texts. The Geometry and ImageSource pair, with the texts "custom
						// geometry" and "custom image", also appears on the needle and on both
						// tick-mark base entries, so changing that wording everywhere means
						// editing each of those entries.
						Description = "Gets or sets the custom geometry.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ImageSource") {
						Description = "Gets or sets the source of a custom image.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MarkerType") {
						Description = "Gets or sets the type of marker rendered.",
					},
				}
			};
			// CircularPointerNeedle
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularPointerNeedle) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Geometry") {
						// CircularPointerNeedle follows the marker's three-property pattern.
						// NeedleType takes the place of MarkerType. Geometry and ImageSource keep
						// the identical texts. NeedleType is described only in this entry and has
						// no linear counterpart in the list.
						Description = "Gets or sets the custom geometry.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ImageSource") {
						Description = "Gets or sets the source of a custom image.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("NeedleType") {
						Description = "Gets or sets the type of needle rendered.",
					},
				}
			};
			// CircularRange
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularRange) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndExtent") {
						// CircularRange gets six descriptions. StartExtent and EndExtent are
						// worded as settable and name RangeBase.StartValue and RangeBase.EndValue.
						// Radius, ScaleBarExtent, StartAngle and SweepAngle are worded as get-only
						// values inherited through attached properties on CircularScale or
						// ScaleBase. These are description strings only; nothing in this code
						// makes any property read-only.
						Description = "Gets or sets the extent of the range at the RangeBase.EndValue.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Radius") {
						Description = "Gets the associated radius of this element, which is inherited/set via an attached property on CircularScale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleBarExtent") {
						Description = "Gets the extent of the scale bar, which is inherited/set via an attached property on ScaleBase.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartAngle") {
						Description = "Gets the associated start angle of this element, which is inherited/set via an attached property on CircularScale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartExtent") {
						Description = "Gets or sets the extent of the range at the RangeBase.StartValue.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SweepAngle") {
						Description = "Gets the associated sweep angle of this element, which is inherited/set via an attached property on CircularScale.",
					},
				}
			};
			// CircularScale
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularScale) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						// CircularScale gets five descriptions. Here Radius, StartAngle and
						// SweepAngle are worded as "Gets or sets". The range, pointer-base and
						// tick-base entries word the same three names as get-only values inherited
						// from CircularScale. Keeping the two sides consistent is done by hand,
						// because no string is shared between entries.
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Radius") {
						Description = "Gets or sets the radius of the scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartAngle") {
						Description = "Gets or sets the start angle of the scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SweepAngle") {
						Description = "Gets or sets the sweep angle of the scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TickSets") {
						Description = "Gets the tick-set elements within the scale.",
					},
				}
			};
			// CircularTickLabelCustom
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickLabelCustom) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Text") {
						// CircularTickLabelCustom describes two properties. The Text description
						// names CircularTickLabelCustom.Value, the other property in this same
						// entry. Renaming Value would mean editing both its PropertyMetadata name
						// and this sentence, since the reference sits inside a plain string and
						// nothing checks it.
						Description = "Gets or sets the text that should be rendered at the specified CircularTickLabelCustom.Value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Value") {
						Description = "Gets or sets the value where the custom tick label should be placed.",
					},
				}
			};
			// CircularTickLabelMajor
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickLabelMajor) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndValue") {
						// CircularTickLabelMajor gets five descriptions. The major variants carry
						// MaximumTickVisibility and MinimumTickVisibility as well as EndValue,
						// SkipValues and StartValue, while the minor variants carry only the last
						// three. The same five names and texts recur for CircularTickMarkMajor,
						// LinearTickLabelMajor and LinearTickMarkMajor, so there are four copies
						// of this block.
						Description = "Gets or sets the last value that should be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MaximumTickVisibility") {
						Description = "Gets or sets a value indicating whether a tick should be rendered at the maximum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MinimumTickVisibility") {
						Description = "Gets or sets a value indicating whether a tick should be rendered at the minimum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkipValues") {
						Description = "Gets or sets the values that should not be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartValue") {
						Description = "Gets or sets the first value that should be rendered.",
					},
				}
			};
			// CircularTickLabelMinor
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickLabelMinor) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndValue") {
						// CircularTickLabelMinor has three descriptions: EndValue, SkipValues and
						// StartValue. This is the major set without the two tick-visibility
						// properties. The texts match the major entry word for word.
						Description = "Gets or sets the last value that should be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkipValues") {
						Description = "Gets or sets the values that should not be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartValue") {
						Description = "Gets or sets the first value that should be rendered.",
					},
				}
			};
			// CircularTickMarkCustom
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickMarkCustom) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Value") {
						// CircularTickMarkCustom describes only Value. Its text speaks of a tick
						// mark where the label counterpart speaks of a tick label. Unlike
						// CircularTickLabelCustom, it has no Text entry, which leaves it with one
						// property against the label's two.
						Description = "Gets or sets the value where the custom tick mark should be placed.",
					},
				}
			};
			// CircularTickMarkMajor
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickMarkMajor) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndValue") {
						// CircularTickMarkMajor uses the same five names and texts as
						// CircularTickLabelMajor. The two entries differ only in the
						// TypeIdentifiers member passed to the constructor. Each builds separate
						// PropertyMetadata objects.
						Description = "Gets or sets the last value that should be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MaximumTickVisibility") {
						Description = "Gets or sets a value indicating whether a tick should be rendered at the maximum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MinimumTickVisibility") {
						Description = "Gets or sets a value indicating whether a tick should be rendered at the minimum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkipValues") {
						Description = "Gets or sets the values that should not be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartValue") {
						Description = "Gets or sets the first value that should be rendered.",
					},
				}
			};
			// CircularTickMarkMinor
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickMarkMinor) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndValue") {
						// CircularTickMarkMinor mirrors CircularTickLabelMinor: three descriptions
						// with the same texts, under its own type identifier.
						Description = "Gets or sets the last value that should be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkipValues") {
						Description = "Gets or sets the values that should not be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartValue") {
						Description = "Gets or sets the first value that should be rendered.",
					},
				}
			};
			// CircularTickSet
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickSet) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						// CircularTickSet is the last of the 15 circular entries that come before
						// DigitalGauge. It describes four collection-style properties:
						// LogicalChildren, Pointers, Ranges and Ticks. LinearTickSet later repeats
						// these four names and texts exactly.
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Pointers") {
						Description = "Gets the pointer elements within the tick-set.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Ranges") {
						Description = "Gets the range elements within the tick-set.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Ticks") {
						Description = "Gets the tick mark and label elements within the tick-set.",
					},
				}
			};
			// DigitalGauge
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.DigitalGauge) {
				IsToolboxBrowsable = true,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BlinkInterval") {
						// DigitalGauge is browsable and gets 23 descriptions, the second largest
						// list after PointerBase. Two texts refer to other members of the same
						// entry: BlinkInterval names DigitalGauge.LedState, and
						// CharacterWidthRatio names DigitalGauge.CharacterHeight. LedOffOpacity,
						// LedOnOpacity and LedState reappear on the Led entry, where the texts
						// speak of a single light.
						Description = "Gets or sets the interval used when DigitalGauge.LedState is set to Blinking.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CharacterCasing") {
						Description = "Gets or sets the character casing.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CharacterCount") {
						Description = "Gets or sets the number of characters displayed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CharacterHeight") {
						Description = "Gets or sets the height of the characters.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CharacterPadding") {
						Description = "Gets or sets the padding of the characters displayed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CharacterOverflowAlignment") {
						Description = "Gets or sets the alignment of the characters when the text is longer than what can be displayed. This is a dependency property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CharacterSegmentThickness") {
						Description = "Gets or sets the thickness of the character segments (not used by all character types).",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CharacterSpacing") {
						Description = "Gets or sets the spacing between characters.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CharacterType") {
						Description = "Gets or sets the type of the characters displayed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CharacterWidthRatio") {
						Description = "Gets or sets the width of the characters as a ratio of the DigitalGauge.CharacterHeight. This is a dependency property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("DimmedBrush") {
						Description = "Gets or sets the dimmed brush, which is used to render the unlit character segments.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Foreground") {
						Description = "Gets or sets the foreground brush, which is used to render the character segments.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedOffOpacity") {
						Description = "Gets or sets the opacity of the led lights when off.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedOnOpacity") {
						Description = "Gets or sets the opacity of the led lights when on.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedState") {
						Description = "Gets or sets the current state of the led lights.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RefreshRate") {
						Description = "Gets or sets the refresh rate, which indicates the minimum interval between updates to the value currently being displayed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScrollInterval") {
						Description = "Gets or sets the interval used when scrolling characters.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScrollState") {
						Description = "Gets or sets the scroll state, which determines how and when the characters should be scrolled.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkewAngleX") {
						Description = "Gets or sets the skew angle along the X-axis.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkewAngleY") {
						Description = "Gets or sets the skew angle along the Y-axis.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TextAlignment") {
						Description = "Gets or sets the alignment of the label text. This is a read-only dependency property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Value") {
						Description = "Gets or sets the value displayed by the gauge.",
					},
				}
			};
			// DoubleAverageConverter
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.DoubleAverageConverter) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ValueCount") {
						// DoubleAverageConverter is not a visual control, yet it gets an entry
						// like the controls do: it is hidden from the toolbox and describes one
						// property, ValueCount. The three converter entries that follow one
						// another differ only in their type identifier and in the words average,
						// maximum and minimum.
						Description = "Gets or sets the number of values used to calculate the average.",
					},
				}
			};
			// DoubleMaximumConverter
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.DoubleMaximumConverter) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ValueCount") {
						// DoubleMaximumConverter has the same single-property shape as the average
						// converter. Only the word maximum in its ValueCount text differs.
						Description = "Gets or sets the number of values used to calculate the maximum.",
					},
				}
			};
			// DoubleMinimumConverter
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.DoubleMinimumConverter) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ValueCount") {
						// DoubleMinimumConverter completes the three converter entries. It has the
						// same ValueCount description with the word minimum.
						Description = "Gets or sets the number of values used to calculate the minimum.",
					},
				}
			};
			// FlipSwitch
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.FlipSwitch) {
				IsToolboxBrowsable = true,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BallBrush") {
						// FlipSwitch is browsable and gets 15 descriptions. Most cover brushes and
						// switch geometry. The SwitchRadiusRatio text refers to a Radius property
						// that this entry itself does not describe. IsChecked and IsThreeState
						// describe a two- or three-state toggle.
						Description = "Gets or sets the brush used to render the ball of the switch.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BaseAccentBrush") {
						Description = "Gets or sets the brush used to render the accent shape on the base.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BaseBackground") {
						Description = "Gets or sets the brush used to render the base background.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FocusBrush") {
						Description = "Gets or sets brush used to render the focus indicator.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FocusExtent") {
						Description = "Gets or sets the extent of the focus indicator.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsChecked") {
						Description = "Gets or sets whether the FlipSwitch is checked.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsSwitchEffectEnabled") {
						Description = "Gets and sets a value indicating whether a special effect should be rendered for the switch.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsThreeState") {
						Description = "Gets or sets whether the control supports two or three states.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RenderedFocused") {
						Description = "Gets and sets a value indicating whether the switch should be rendered with a focus indicator.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ShaftBrush") {
						Description = "Gets or sets the brush used to render the shaft of the switch.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SwitchInterval") {
						Description = "Gets or sets the interval that it takes the switch to travel to a new location.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SwitchRadiusRatio") {
						Description = "Gets or sets the radius of the switch as a ratio of the Radius property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SwitchOffset") {
						Description = "Gets or sets the offset of the switch, which is used to move it up and down.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SwitchType") {
						Description = "Gets or sets the type of switch rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TipBrush") {
						Description = "Gets or sets the brush used to render the tip of the switch.",
					},
				}
			};
			// Led
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.Led) {
				IsToolboxBrowsable = true,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BlinkInterval") {
						// Led is browsable and gets 14 descriptions. BlinkInterval and
						// IsOffDelayEnabled refer to each other and to the LedState values
						// Blinking, Off and On, so renaming any of those members means editing
						// both strings. LedRadiusRatio, like the FlipSwitch ratio, refers to a
						// Radius property that this entry does not describe.
						Description = "Gets or sets the interval used when Led.LedState is set to LedState.Blinking, or when set to LedState.Off and the Led.IsOffDelayEnabled feature is enabled.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsLedEffectEnabled") {
						Description = "Gets and sets a value indicating whether a special effect should be rendered for the led.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsOffDelayEnabled") {
						Description = "Gets and sets a value indicating whether a Led.BlinkInterval delay is applied before the led transitions from LedState.On to LedState.Off.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedBackground") {
						Description = "Gets or sets the background brush, which is used to render the led light.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedBorderBrush") {
						Description = "Gets or sets the border brush, which is used to render the led light.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedBorderThickness") {
						Description = "Gets or sets the border thickness, which is used to render the led light.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedForeground") {
						Description = "Gets or sets the foreground brush, which is used to render the led light.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedGeometry") {
						Description = "Gets or sets a custom geometry used for the led light.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedOffOpacity") {
						Description = "Gets or sets the opacity of the led light when off.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedOnOpacity") {
						Description = "Gets or sets the opacity of the led light when on.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedOpacity") {
						Description = "Gets or sets the opacity used to render the led light.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedRadiusRatio") {
						Description = "Gets or sets the radius of the led light as a ratio of the Radius property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedState") {
						Description = "Gets or sets the current state of the led light.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LedType") {
						Description = "Gets or sets the type of led light rendered.",
					},
				}
			};
			// LinearGauge
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearGauge) {
				IsToolboxBrowsable = true,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FrameAngle") {
						// LinearGauge is the fifth and last browsable entry and gets four
						// descriptions. Its FrameAngle text is identical to the one in
						// RectangularGaugeBase. Orientation is worded as settable here, while the
						// linear scale, range, pointer and tick entries word Orientation as
						// get-only and inherited from LinearGauge.
						Description = "Gets the angle of the frame, which is used when rendering the background frame.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Orientation") {
						Description = "Gets or sets the orientation of the gauge.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Scales") {
						Description = "Gets the scale elements within the gauge.",
					},
				}
			};
			// LinearPointerBar
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearPointerBar) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BarOrigin") {
						// LinearPointerBar gets two descriptions. BarOrigin matches the circular
						// bar's text, and BarType has no circular counterpart in the list.
						Description = "Gets or sets the origin of the bar.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BarType") {
						Description = "Gets or sets the type of bar rendered.",
					},
				}
			};
			// LinearPointerLabel
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearPointerLabel) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Angle") {
						// LinearPointerLabel gets nine descriptions. Compared with the circular
						// label, Angle replaces TextOrientation, and its text, "used to render the
						// tick", matches TickBase's Angle text. Compared with
						// LinearTickLabelBase's seven entries, this one adds Angle and Text.
						Description = "Gets or sets the angle used to render the tick.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontFamily") {
						Description = "Gets or sets the font family.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontSize") {
						Description = "Gets or sets the size of the font.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontStyle") {
						Description = "Gets or sets the font style.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontWeight") {
						Description = "Gets or sets the font weight.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Foreground") {
						Description = "Gets or sets the foreground brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RoundMode") {
						Description = "Gets or sets a LinearPointerLabel.RoundMode indicating how to round the values displayed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Text") {
						Description = "Gets or sets the text that should be rendered at the specified value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TextFormat") {
						Description = "Gets or sets the format used to convert Value to a string.",
					},
				}
			};
			// LinearPointerMarker
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearPointerMarker) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Geometry") {
						// LinearPointerMarker repeats the circular marker's three names and texts
						// unchanged, under the linear type identifier.
						Description = "Gets or sets the custom geometry.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ImageSource") {
						Description = "Gets or sets the source of a custom image.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MarkerType") {
						Description = "Gets or sets the type of marker rendered.",
					},
				}
			};
			// LinearRange
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearRange) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndAscent") {
						// LinearRange gets five descriptions. Ascent takes the place of the
						// circular range's extent: StartAscent and EndAscent are worded as
						// settable. Orientation, ScaleBarAscent and ScaleBarExtent are worded as
						// inherited from LinearGauge, LinearScale and ScaleBase respectively.
						Description = "Gets or sets the ascent of the range at the RangeBase.EndValue.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Orientation") {
						Description = "Gets the orientation of this element, which is inherited/set via an attached property on LinearGauge.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleBarAscent") {
						Description = "Gets the ascent of the scale bar, which is inherited/set via an attached property on LinearScale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleBarExtent") {
						Description = "Gets the extent of the scale bar, which is inherited/set via an attached property on ScaleBase.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartAscent") {
						Description = "Gets or sets the ascent of the range at the RangeBase.StartValue.",
					},
				}
			};
			// LinearScale
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearScale) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BarAscent") {
						// LinearScale gets four descriptions. BarAscent is settable here, and the
						// ScaleBarAscent texts on the range, pointer and tick entries describe
						// reading that value. Orientation is worded as get-only and inherited from
						// LinearGauge, unlike the settable wording on the LinearGauge entry.
						Description = "Gets or sets the ascent of the bar.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Orientation") {
						Description = "Gets the orientation of this element, which is inherited/set via an attached property on LinearGauge.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TickSets") {
						Description = "Gets the tick-set elements within the scale.",
					},
				}
			};
			// LinearTickLabelCustom
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickLabelCustom) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Text") {
						// LinearTickLabelCustom has two descriptions. Its Text description names
						// LinearTickLabelCustom.Value, so this string and the Value entry below it
						// must be kept in step by hand.
						Description = "Gets or sets the text that should be rendered at the specified LinearTickLabelCustom.Value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Value") {
						Description = "Gets or sets the value where the custom tick label should be placed.",
					},
				}
			};
			// LinearTickLabelMajor
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickLabelMajor) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndValue") {
						// LinearTickLabelMajor is the third of the four five-property major
						// blocks, with the same texts as the circular ones.
						Description = "Gets or sets the last value that should be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MaximumTickVisibility") {
						Description = "Gets or sets a value indicating whether a tick should be rendered at the maximum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MinimumTickVisibility") {
						Description = "Gets or sets a value indicating whether a tick should be rendered at the minimum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkipValues") {
						Description = "Gets or sets the values that should not be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartValue") {
						Description = "Gets or sets the first value that should be rendered.",
					},
				}
			};
			// LinearTickLabelMinor
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickLabelMinor) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndValue") {
						// LinearTickLabelMinor has three descriptions identical to the circular
						// minor entries.
						Description = "Gets or sets the last value that should be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkipValues") {
						Description = "Gets or sets the values that should not be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartValue") {
						Description = "Gets or sets the first value that should be rendered.",
					},
				}
			};
			// LinearTickMarkCustom
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickMarkCustom) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Value") {
						// LinearTickMarkCustom describes only Value, matching
						// CircularTickMarkCustom's single entry.
						Description = "Gets or sets the value where the custom tick mark should be placed.",
					},
				}
			};
			// LinearTickMarkMajor
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickMarkMajor) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndValue") {
						// LinearTickMarkMajor is the last of the four identical major blocks. A
						// wording change meant for every major variant has to be made here and in
						// the other three.
						Description = "Gets or sets the last value that should be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MaximumTickVisibility") {
						Description = "Gets or sets a value indicating whether a tick should be rendered at the maximum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MinimumTickVisibility") {
						Description = "Gets or sets a value indicating whether a tick should be rendered at the minimum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkipValues") {
						Description = "Gets or sets the values that should not be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartValue") {
						Description = "Gets or sets the first value that should be rendered.",
					},
				}
			};
			// LinearTickMarkMinor
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickMarkMinor) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndValue") {
						// LinearTickMarkMinor has three descriptions, the same as the other minor
						// entries.
						Description = "Gets or sets the last value that should be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SkipValues") {
						Description = "Gets or sets the values that should not be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartValue") {
						Description = "Gets or sets the first value that should be rendered.",
					},
				}
			};
			// LinearTickSet
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickSet) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						// LinearTickSet closes the 13 linear entries, repeating CircularTickSet's
						// four collection-style descriptions exactly.
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Pointers") {
						Description = "Gets the pointer elements within the tick-set.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Ranges") {
						Description = "Gets the range elements within the tick-set.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Ticks") {
						Description = "Gets the tick mark and label elements within the tick-set.",
					},
				}
			};
			// CircularGaugeBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularGaugeBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BackgroundGeometry") {
						// CircularGaugeBase begins 17 base-type entries, and every one of them is
						// hidden from the toolbox. It gets 11 descriptions. BackgroundRadiusRatio
						// refers to CircularGaugeBase.Radius, which is described in this same
						// entry. RectangularGaugeBase later has the same shape but uses FrameAngle
						// and BackgroundSizeRatio in place of Radius and BackgroundRadiusRatio.
						Description = "Gets or sets the custom geometry used for the frame background.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BackgroundImageSource") {
						Description = "Gets or sets the source of a custom image used for the frame background.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BackgroundRadiusRatio") {
						Description = "Gets or sets the radius of the frame background as a ratio of the CircularGaugeBase.Radius property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BackgroundType") {
						Description = "Gets or sets the type of frame background to be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FrameType") {
						Description = "Gets or sets the type of frame rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("GlassType") {
						Description = "Gets or sets the type of glass effect rendered, if any.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Radius") {
						Description = "Gets or sets the radius of the gauge.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RimGeometry") {
						Description = "Gets or sets the custom geometry used for the frame rim.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RimImageSource") {
						Description = "Gets or sets the source of a custom image used for the frame rim.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RimType") {
						Description = "Gets or sets the type of frame rim to be rendered.",
					},
				}
			};
			// CircularPointerBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularPointerBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("PointerDirection") {
						// CircularPointerBase gets six descriptions. ValueAngle refers to
						// PointerBase.Value. Its ScaleBarExtent text, "extent of the bar in the
						// associated ScaleBase", is worded differently from CircularRange's text
						// for a property of the same name.
						Description = "Gets or sets the direction the pointer will rotate on value changes.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Radius") {
						Description = "Gets the associated radius of this element, which is inherited/set via an attached property on CircularScale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleBarExtent") {
						Description = "Gets the extent of the bar in the associated ScaleBase.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartAngle") {
						Description = "Gets the associated start angle of this element, which is inherited/set via an attached property on CircularScale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SweepAngle") {
						Description = "Gets the associated sweep angle of this element, which is inherited/set via an attached property on CircularScale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ValueAngle") {
						Description = "Gets or sets the angle used to display the PointerBase.Value on the circular gauge. This is a dependency property.",
					},
				}
			};
			// CircularTickBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Radius") {
						// CircularTickBase describes four properties, the same names as
						// CircularPointerBase without PointerDirection and ValueAngle. The texts
						// are copied from that entry.
						Description = "Gets the associated radius of this element, which is inherited/set via an attached property on CircularScale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleBarExtent") {
						Description = "Gets the extent of the bar in the associated ScaleBase.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartAngle") {
						Description = "Gets the associated start angle of this element, which is inherited/set via an attached property on CircularScale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SweepAngle") {
						Description = "Gets the associated sweep angle of this element, which is inherited/set via an attached property on CircularScale.",
					},
				}
			};
			// CircularTickLabelBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickLabelBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontFamily") {
						// CircularTickLabelBase gets eight descriptions, the set that
						// CircularPointerLabel extends with Text. Its RoundMode text names
						// CircularTickLabelBase.RoundMode.
						Description = "Gets or sets the font family.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontSize") {
						Description = "Gets or sets the size of the font.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontStyle") {
						Description = "Gets or sets the font style.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontWeight") {
						Description = "Gets or sets the font weight.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Foreground") {
						Description = "Gets or sets the foreground brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RoundMode") {
						Description = "Gets or sets a CircularTickLabelBase.RoundMode indicating how to round the values displayed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TextFormat") {
						Description = "Gets or sets the format used to convert Value to a string.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TextOrientation") {
						Description = "Gets or sets the text orientation.",
					},
				}
			};
			// CircularTickMarkBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.CircularTickMarkBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Background") {
						// CircularTickMarkBase gets six descriptions: a brush, the Geometry and
						// ImageSource pair, ascent, extent and a mark type. LinearTickMarkBase
						// uses the identical six names and texts.
						Description = "Gets or sets the background brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Geometry") {
						Description = "Gets or sets the custom geometry.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ImageSource") {
						Description = "Gets or sets the source of a custom image.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TickMarkAscent") {
						Description = "Gets or sets the ascent of the tick mark.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TickMarkExtent") {
						Description = "Gets or sets the extent of the tick mark.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TickMarkType") {
						Description = "Gets or sets the type of tick mark.",
					},
				}
			};
			// GaugeBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.GaugeBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Background") {
						// GaugeBase gets 11 descriptions. The Origin, X and Y texts say these
						// values matter only when one gauge is embedded in another. That is a
						// statement in the text, not something this code enforces. UnitBaseX and
						// UnitBaseY are described as the bases for converting Unit values to
						// doubles along each axis.
						Description = "Gets or sets the background brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsBackgroundEffectEnabled") {
						Description = "Gets and sets a value indicating whether a special effect should be rendered for the background of the gauge. This is a dependency property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsRimEffectEnabled") {
						Description = "Gets and sets a value indicating whether a special effect should be rendered for the rim portion of the gauge. This is a dependency property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Items") {
						Description = "Gets the UIElement objects within the gauge.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Origin") {
						Description = "Gets or sets the origin of the GaugeBase.X and GaugeBase.Y coordinates, which is only used when the gauge is embedded inside another gauge.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RimBrush") {
						Description = "Gets or sets the rim brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("UnitBaseX") {
						Description = "Gets or sets the base value used to convert Unit types to a double along the x-axis.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("UnitBaseY") {
						Description = "Gets or sets the base value used to convert Unit types to a double along the y-axis.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("X") {
						Description = "Gets or sets the X-coordinate of this gauge, which is only used when the gauge is embedded inside another gauge. This is a dependency property.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Y") {
						Description = "Gets or sets the Y-coordinate of this gauge, which is only used when the gauge is embedded inside another gauge. This is a dependency property.",
					},
				}
			};
			// GaugeElement
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.GaugeElement) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("VisualChildren") {
						// GaugeElement gets three descriptions: VisualChildren,
						// VisualChildrenCount and ZIndex. The first two are worded as read-only,
						// while ZIndex is worded as settable.
						Description = "Gets the visual child elements within this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("VisualChildrenCount") {
						Description = "Gets the number of visual child elements within this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ZIndex") {
						Description = "Gets or sets the z-index of the this element.",
					},
				}
			};
			// LinearPointerBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearPointerBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Orientation") {
						// LinearPointerBase gets four descriptions. ValueExtent plays the part
						// that ValueAngle plays for circular pointers and refers to
						// PointerBase.Value. Orientation, ScaleBarAscent and ScaleBarExtent are
						// all worded as read-only.
						Description = "Gets the associated orientation of this element, which is inherited/set via an attached property on LinearGauge.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleBarAscent") {
						Description = "Gets the ascent of the bar in the associated ScaleBase.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleBarExtent") {
						Description = "Gets the extent of the bar in the associated ScaleBase.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ValueExtent") {
						Description = "Gets or sets the extent used to display the PointerBase.Value on the linear gauge. This is a dependency property.",
					},
				}
			};
			// LinearTickBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Orientation") {
						// LinearTickBase describes three properties, the same names as
						// LinearPointerBase without ValueExtent.
						Description = "Gets the associated orientation of this element, which is inherited/set via an attached property on LinearGauge.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleBarAscent") {
						Description = "Gets the ascent of the bar in the associated ScaleBase.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleBarExtent") {
						Description = "Gets the extent of the bar in the associated ScaleBase.",
					},
				}
			};
			// LinearTickLabelBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickLabelBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontFamily") {
						// LinearTickLabelBase gets seven descriptions: the circular label base's
						// set without TextOrientation, with its own type named in the RoundMode
						// text.
						Description = "Gets or sets the font family.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontSize") {
						Description = "Gets or sets the size of the font.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontStyle") {
						Description = "Gets or sets the font style.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FontWeight") {
						Description = "Gets or sets the font weight.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Foreground") {
						Description = "Gets or sets the foreground brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RoundMode") {
						Description = "Gets or sets a LinearTickLabelBase.RoundMode indicating how to round the values displayed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TextFormat") {
						Description = "Gets or sets the format used to convert Value to a string.",
					},
				}
			};
			// LinearTickMarkBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.LinearTickMarkBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Background") {
						// LinearTickMarkBase repeats CircularTickMarkBase's six names and texts
						// exactly.
						Description = "Gets or sets the background brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Geometry") {
						Description = "Gets or sets the custom geometry.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ImageSource") {
						Description = "Gets or sets the source of a custom image.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TickMarkAscent") {
						Description = "Gets or sets the ascent of the tick mark.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TickMarkExtent") {
						Description = "Gets or sets the extent of the tick mark.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("TickMarkType") {
						Description = "Gets or sets the type of tick mark.",
					},
				}
			};
			// PointerBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.PointerBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Background") {
						// PointerBase has the largest list, 29 descriptions. Several texts refer
						// to each other: SnappingInterval to IsSnappingEnabled, ThrottledValue to
						// RefreshRate, ScaleOffset to ScalePlacement, and the two event flags to
						// ValueChanged and ValueChanging. Renaming any of those members means
						// searching these strings by hand.
						Description = "Gets or sets the background brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderBrush") {
						Description = "Gets or sets the border brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderDashStyle") {
						Description = "Gets or sets the border dash style.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderWidth") {
						Description = "Gets or sets the border width.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("CanDrag") {
						Description = "Gets or sets a value indicating whether the pointer can be dragged by the mouse.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("DampeningMaximumDuration") {
						Description = "Gets or sets the maximum Duration of the dampening effect.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("DampeningMinimumDuration") {
						Description = "Gets or sets the minimum Duration of the dampening effect.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("DisplayValue") {
						Description = "Gets the value currently displayed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("DragCursor") {
						Description = "Gets or sets the Cursor used during drag operations.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("HasDropShadow") {
						Description = "Gets or sets a value indicating whether this instance has a drop shadow.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsDragging") {
						Description = "Gets a value indicating whether the pointer is currently being dragged by the mouse.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsDraggingAnimated") {
						Description = "Gets or sets a value indicating whether the pointer is animated when it is being dragged.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsLogarithmic") {
						Description = "Gets a value indicating whether this instance uses a logarithmic scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsReversed") {
						Description = "Gets a value indicating whether this instance is reversed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsSnappingEnabled") {
						Description = "Gets or sets a value indicating whether the PointerBase.Value should be snapped to a specified interval.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsValueChangedEventRaised") {
						Description = "Gets or sets a value indicating whether the PointerBase.ValueChanged should be raised.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsValueChangingEventRaised") {
						Description = "Gets or sets a value indicating whether the PointerBase.ValueChanging should be raised.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogarithmicBase") {
						Description = "Gets the logarithm base when using a logarithmic scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Maximum") {
						Description = "Gets the maximum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Minimum") {
						Description = "Gets the minimum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("PointerAscent") {
						Description = "Gets or sets the ascent of the pointer.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("PointerExtent") {
						Description = "Gets or sets the extent of the pointer.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RefreshRate") {
						Description = "Gets or sets the Duration between value updates.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ThrottledValue") {
						Description = "Gets the throttled PointerBase.Value based on PointerBase.RefreshRate.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleOffset") {
						Description = "Gets or sets the offset from the scale based on the PointerBase.ScalePlacement.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScalePlacement") {
						Description = "Gets or sets the placement of the pointer relative to the scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SnappingInterval") {
						Description = "Gets or sets an interval to which the value is snapped when PointerBase.IsSnappingEnabled is true.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("SnappingMode") {
						Description = "Gets or sets the snapping mode of the pointer when snapping is enabled.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Value") {
						Description = "Gets or sets the value.",
					},
				}
			};
			// RangeBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.RangeBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Background") {
						// RangeBase gets 14 descriptions. IsLogarithmic, IsReversed,
						// LogarithmicBase, Maximum and Minimum are worded as read-only, like on
						// PointerBase and TickBase. ScaleOffset refers to RangeBase.ScalePlacement
						// in the same entry.
						Description = "Gets or sets the background brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderBrush") {
						Description = "Gets or sets the border brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderDashStyle") {
						Description = "Gets or sets the border dash style.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderWidth") {
						Description = "Gets or sets the border width.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("EndValue") {
						Description = "Gets or sets the end value of the range.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("HasDropShadow") {
						Description = "Gets or sets a value indicating whether this instance has a drop shadow.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsLogarithmic") {
						Description = "Gets a value indicating whether this instance uses a logarithmic scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsReversed") {
						Description = "Gets a value indicating whether this instance is reversed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogarithmicBase") {
						Description = "Gets the logarithm base when using a logarithmic scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Maximum") {
						Description = "Gets the maximum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Minimum") {
						Description = "Gets the minimum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleOffset") {
						Description = "Gets or sets the offset from the scale based on the RangeBase.ScalePlacement.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScalePlacement") {
						Description = "Gets or sets the placement of the range relative to the scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("StartValue") {
						Description = "Gets or sets the start value of the range.",
					},
				}
			};
			// RectangularGaugeBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.RectangularGaugeBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BackgroundGeometry") {
						// RectangularGaugeBase gets 11 descriptions in parallel with
						// CircularGaugeBase. BackgroundSizeRatio refers to ActualWidth and
						// ActualHeight instead of a radius, and its FrameType text mentions a
						// rectangular frame.
						Description = "Gets or sets the custom geometry used for the frame background.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BackgroundImageSource") {
						Description = "Gets or sets the source of a custom image used for the frame background.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BackgroundSizeRatio") {
						Description = "Gets or sets the size of the frame background as a ratio of the ActualWidth and ActualHeight properties.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BackgroundType") {
						Description = "Gets or sets the type of frame background to be rendered.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FrameAngle") {
						Description = "Gets the angle of the frame, which is used when rendering the background frame.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("FrameType") {
						Description = "Gets or sets the type of rectangular frame rendered in the background.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("GlassType") {
						Description = "Gets or sets the type of glass effect rendered, if any.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogicalChildren") {
						Description = "Gets an enumerator for logical child elements of this element.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RimGeometry") {
						Description = "Gets or sets the custom geometry used for the frame rim.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RimImageSource") {
						Description = "Gets or sets the source of a custom image used for the frame rim.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("RimType") {
						Description = "Gets or sets the type of frame rim to be rendered.",
					},
				}
			};
			// ScaleBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.ScaleBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Background") {
						// ScaleBase gets six descriptions, covering a brush, the bar extent, the
						// border settings and IsBarVisible. Several range, pointer and tick
						// entries say their ScaleBarExtent is read from the associated ScaleBase.
						Description = "Gets or sets the background brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BarExtent") {
						Description = "Gets or sets the extent of the bar.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderBrush") {
						Description = "Gets or sets the border brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderDashStyle") {
						Description = "Gets or sets the border dash style.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderWidth") {
						Description = "Gets or sets the border width.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsBarVisible") {
						Description = "Gets or sets a value indicating whether the scale renders an associated bar.",
					},
				}
			};
			// TickBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.TickBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Angle") {
						// TickBase gets 17 descriptions. IsLogarithmic, IsReversed,
						// LogarithmicBase, Maximum and Minimum are worded as get-only here, while
						// the TickSetBase entry below words the same names as settable.
						// ScaleOffset refers to TickBase.ScalePlacement.
						Description = "Gets or sets the angle used to render the tick.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderBrush") {
						Description = "Gets or sets the border brush.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderDashStyle") {
						Description = "Gets or sets the border dash style.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("BorderWidth") {
						Description = "Gets or sets the border width.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("HasDropShadow") {
						Description = "Gets or sets a value indicating whether this instance has a drop shadow.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IntervalOrigin") {
						Description = "Gets or sets the interval origin.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsLogarithmic") {
						Description = "Gets a value indicating whether this instance uses a logarithmic scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsReversed") {
						Description = "Gets a value indicating whether this instance is reversed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogarithmicBase") {
						Description = "Gets the logarithm base when using a logarithmic scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MajorInterval") {
						Description = "Gets or sets the major interval.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MajorIntervalType") {
						Description = "Gets or sets the major interval type.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Maximum") {
						Description = "Gets the maximum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Minimum") {
						Description = "Gets the minimum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MinorInterval") {
						Description = "Gets or sets the minor interval.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MinorIntervalType") {
						Description = "Gets or sets the minor interval type.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScaleOffset") {
						Description = "Gets or sets the offset from the scale based on the TickBase.ScalePlacement.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("ScalePlacement") {
						Description = "Gets or sets the placement of the tick relative to the scale.",
					},
				}
			};
			// TickSetBase
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.TickSetBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IntervalOrigin") {
						// TickSetBase is the last yielded entry and has ten descriptions.
						// LogarithmicBase refers to TickSetBase.IsLogarithmic. Once this entry has
						// been consumed, the iterator ends and the caller's sequence finishes
						// after the 51st TypeMetadata. Because the method is lazy, a caller that
						// stops early never builds the later entries.
						Description = "Gets or sets the interval origin.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsLogarithmic") {
						Description = "Gets or sets a value indicating whether this instance uses a logarithmic scale.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("IsReversed") {
						Description = "Gets or sets a value indicating whether this instance is reversed.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("LogarithmicBase") {
						Description = "Gets or sets the base of the logarithm used when TickSetBase.IsLogarithmic is set to true.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MajorInterval") {
						Description = "Gets or sets the major interval.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MajorIntervalType") {
						Description = "Gets or sets the major interval type.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Maximum") {
						Description = "Gets or sets the maximum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("Minimum") {
						Description = "Gets or sets the minimum value.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MinorInterval") {
						Description = "Gets or sets the minor interval.",
					},
					new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.PropertyMetadata("MinorIntervalType") {
						Description = "Gets or sets the minor interval type.",
					},
				}
			};
		}
	}
}
