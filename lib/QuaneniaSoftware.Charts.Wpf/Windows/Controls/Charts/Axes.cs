// Stand-in for the charts library, which this repository lacks: the axes its callers name; no layout.
namespace QuaneniaSoftware.Windows.Controls.Charts {
	using QuaneniaSoftware.Windows.Controls.Charts.Primitives;

	/// <summary>Represents an axis of <see cref="double"/> values.</summary>
	public class XYDoubleAxis : XYAxisBase { }

	/// <summary>Represents an axis of <see cref="decimal"/> values.</summary>
	public class XYDecimalAxis : XYAxisBase { }

	/// <summary>Represents an axis of dates and times.</summary>
	public class XYDateTimeAxis : XYAxisBase { }

	/// <summary>Represents an axis whose values are grouped by category.</summary>
	public class XYGroupedAxis : XYAxisBase { }
}
