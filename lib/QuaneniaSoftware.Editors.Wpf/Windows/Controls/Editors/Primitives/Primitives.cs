// Stand-in for the newer editors library, which this repository lacks: only the members its callers use.
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>The base of the pickers that show a radial slider.</summary>
	public abstract class RadialSliderPickerBase : Control { }

	/// <summary>The radial slider embedded in a radial slider picker.</summary>
	public class EmbeddedRadialSlider : RangeBase { }

	/// <summary>Lays out the gradient stop thumbs of a gradient stop slider.</summary>
	public class GradientStopSliderPanel : Panel { }

	/// <summary>The thumb of one gradient stop.</summary>
	public class GradientStopThumb : Thumb { }

	/// <summary>A ring of hues.</summary>
	public class HueRing : Control { }

	/// <summary>A button of a month calendar.</summary>
	public class MonthCalendarButton : Button { }

	/// <summary>A repeat button of a month calendar.</summary>
	public class MonthCalendarRepeatButton : RepeatButton { }

	/// <summary>Lays out the items of a rating.</summary>
	public class RatingPanel : Panel { }

	/// <summary>A square of saturations and brightnesses of one hue.</summary>
	public class SaturationBrightnessSquare : Control { }

}
