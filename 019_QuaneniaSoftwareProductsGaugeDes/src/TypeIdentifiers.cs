/*
 * Holds one shared TypeIdentifier for each gauge control, primitive base class and value converter
 * that design-time metadata may need to name. Each identifier is built from a full type name
 * string, so nothing in this assembly refers to those types directly. The fields are static
 * readonly and are created once, when the class is first initialized; every caller then reads the
 * same instances. Two namespaces are covered, the public controls namespace and its Primitives
 * child, and within each group the fields run in alphabetical order.
 */
namespace QuaneniaSoftware.Products.Gauge.Design {
	using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

	/// <summary>
	/// Provides constants for known type identifiers.
	/// </summary>
	public static class TypeIdentifiers {

		/// <summary>
		/// Each field name matches the short type name, and the string is the namespace plus that
		/// name. The compiler cannot check these strings, so renaming or moving a control type
		/// means editing its string here by hand. For example, moving CircularGauge into Primitives
		/// would change its string to
		/// "QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGauge".
		/// </summary>
		public static readonly TypeIdentifier CircularGauge = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularGauge");
		public static readonly TypeIdentifier CircularPointerBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerBar");
		/// <summary>
		/// The circular pointer set has five entries: Bar, Cap, Label, Marker and Needle. The
		/// linear set further down lists only Bar, Label and Marker.
		/// </summary>
		public static readonly TypeIdentifier CircularPointerCap = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerCap");
		public static readonly TypeIdentifier CircularPointerLabel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerLabel");
		public static readonly TypeIdentifier CircularPointerMarker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerMarker");
		public static readonly TypeIdentifier CircularPointerNeedle = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularPointerNeedle");
		/// <summary>
		/// Ranges and scales follow the pointers, keeping the alphabetical order of the group.
		/// </summary>
		public static readonly TypeIdentifier CircularRange = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularRange");
		public static readonly TypeIdentifier CircularScale = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularScale");
		/// <summary>
		/// Tick labels and tick marks each have Custom, Major and Minor variants. CircularTickSet
		/// at the end of the circular group completes the tick entries.
		/// </summary>
		public static readonly TypeIdentifier CircularTickLabelCustom = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelCustom");
		public static readonly TypeIdentifier CircularTickLabelMajor = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMajor");
		public static readonly TypeIdentifier CircularTickLabelMinor = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularTickLabelMinor");
		public static readonly TypeIdentifier CircularTickMarkCustom = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkCustom");
		public static readonly TypeIdentifier CircularTickMarkMajor = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMajor");
		public static readonly TypeIdentifier CircularTickMarkMinor = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularTickMarkMinor");
		public static readonly TypeIdentifier CircularTickSet = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.CircularTickSet");
		/// <summary>
		/// DigitalGauge has no Circular or Linear prefix but lives in the same namespace as the
		/// other concrete controls.
		/// </summary>
		public static readonly TypeIdentifier DigitalGauge = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.DigitalGauge");
		/// <summary>
		/// The three double converters sit in the controls namespace, not in Primitives. This is
		/// why they appear in the first group, which is ordered by name alone.
		/// </summary>
		public static readonly TypeIdentifier DoubleAverageConverter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.DoubleAverageConverter");
		public static readonly TypeIdentifier DoubleMaximumConverter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.DoubleMaximumConverter");
		public static readonly TypeIdentifier DoubleMinimumConverter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.DoubleMinimumConverter");
		/// <summary>
		/// FlipSwitch and Led are standalone controls in the same namespace. They have no matching
		/// base type among the Primitives entries below.
		/// </summary>
		public static readonly TypeIdentifier FlipSwitch = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.FlipSwitch");
		public static readonly TypeIdentifier Led = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Led");
		/// <summary>
		/// The linear group follows the same naming pattern as the circular group: pointers, then
		/// range, scale, tick labels, tick marks and tick set.
		/// </summary>
		public static readonly TypeIdentifier LinearGauge = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearGauge");
		public static readonly TypeIdentifier LinearPointerBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerBar");
		public static readonly TypeIdentifier LinearPointerLabel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerLabel");
		public static readonly TypeIdentifier LinearPointerMarker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearPointerMarker");
		public static readonly TypeIdentifier LinearRange = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearRange");
		public static readonly TypeIdentifier LinearScale = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearScale");
		public static readonly TypeIdentifier LinearTickLabelCustom = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelCustom");
		public static readonly TypeIdentifier LinearTickLabelMajor = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMajor");
		public static readonly TypeIdentifier LinearTickLabelMinor = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearTickLabelMinor");
		public static readonly TypeIdentifier LinearTickMarkCustom = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkCustom");
		public static readonly TypeIdentifier LinearTickMarkMajor = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMajor");
		public static readonly TypeIdentifier LinearTickMarkMinor = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearTickMarkMinor");
		public static readonly TypeIdentifier LinearTickSet = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.LinearTickSet");
		/// <summary>
		/// From here on every string carries the Primitives segment, while the field names drop it.
		/// Every field name must therefore stay unique across both namespaces, since both groups
		/// share one flat static class.
		/// </summary>
		public static readonly TypeIdentifier CircularGaugeBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularGaugeBase");
		public static readonly TypeIdentifier CircularPointerBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularPointerBase");
		public static readonly TypeIdentifier CircularTickBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickBase");
		public static readonly TypeIdentifier CircularTickLabelBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickLabelBase");
		public static readonly TypeIdentifier CircularTickMarkBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.CircularTickMarkBase");
		/// <summary>
		/// GaugeBase and GaugeElement carry no Circular, Linear or Rectangular prefix. In the
		/// alphabetical order they fall between the circular and linear bases.
		/// </summary>
		public static readonly TypeIdentifier GaugeBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeBase");
		public static readonly TypeIdentifier GaugeElement = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.GaugeElement");
		public static readonly TypeIdentifier LinearPointerBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearPointerBase");
		public static readonly TypeIdentifier LinearTickBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickBase");
		public static readonly TypeIdentifier LinearTickLabelBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickLabelBase");
		public static readonly TypeIdentifier LinearTickMarkBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.LinearTickMarkBase");
		/// <summary>
		/// PointerBase, RangeBase, ScaleBase, TickBase and TickSetBase are the unprefixed
		/// counterparts of the prefixed bases.
		/// </summary>
		public static readonly TypeIdentifier PointerBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.PointerBase");
		public static readonly TypeIdentifier RangeBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RangeBase");
		/// <summary>
		/// RectangularGaugeBase is the only rectangular entry; no concrete rectangular control is
		/// listed in the first group.
		/// </summary>
		public static readonly TypeIdentifier RectangularGaugeBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.RectangularGaugeBase");
		public static readonly TypeIdentifier ScaleBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.ScaleBase");
		public static readonly TypeIdentifier TickBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickBase");
		/// <summary>
		/// TickSetBase closes the Primitives group. A new field should go at its alphabetical place
		/// inside the group that matches its namespace.
		/// </summary>
		public static readonly TypeIdentifier TickSetBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Gauge.Primitives.TickSetBase");
	}
}
