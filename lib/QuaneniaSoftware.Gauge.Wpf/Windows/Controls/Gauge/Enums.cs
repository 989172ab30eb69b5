// Stand-in for the gauge library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Gauge {

	/// <summary>Specifies the frame background rendered by a circular gauge.</summary>
	public enum CircularBackgroundType {
		InvisibleBackground,
		Ring3,
	}

	/// <summary>Specifies the frame shape of a circular gauge.</summary>
	public enum CircularFrameType {
		Circular,
		SemiCircularArc270,
	}

	/// <summary>Specifies the glass effect rendered over a circular gauge.</summary>
	public enum CircularGlassType {
		None,
		ExtraHighFaint,
	}

	/// <summary>Specifies the frame rim rendered by a circular gauge.</summary>
	public enum CircularRimType {
		None,
		Ring2,
	}

	/// <summary>Specifies the direction a circular pointer rotates on value changes.</summary>
	public enum CircularPointerDirection {
		Clockwise,
		Counterclockwise,
	}

	/// <summary>Specifies the origin of the coordinates of a gauge embedded in another gauge.</summary>
	public enum CoordinateOrigin {
		TopLeft,
		Center,
	}

	/// <summary>Specifies which characters a digital gauge shows when its value has more characters than it can show.</summary>
	public enum DigitalCharacterOverflowAlignment {
		Start,
		End,
	}

	/// <summary>Specifies how a digital gauge scrolls its characters.</summary>
	public enum DigitalCharacterScrollState {
		None,
		Continuous,
	}

	/// <summary>Specifies the kind of characters a digital gauge shows.</summary>
	public enum DigitalCharacterType {
		SevenSegment,
	}

	/// <summary>Specifies the alignment of the characters of a digital gauge.</summary>
	public enum DigitalTextAlignment {
		Left,
		Right,
	}

	/// <summary>Specifies the switch rendered by a flip switch.</summary>
	public enum FlipSwitchType {
		Ball2,
	}

	/// <summary>Specifies where the intervals of ticks start.</summary>
	public enum IntervalOrigin {
		Start,
		End,
	}

	/// <summary>Specifies how an interval is measured.</summary>
	public enum IntervalType {
		Step,
		Count,
	}

	/// <summary>Specifies the state of a light.</summary>
	public enum LedState {
		Off,
		On,
		Blink,
	}

	/// <summary>Specifies the shape of a light.</summary>
	public enum LedType {
		Round4,
	}

	/// <summary>Specifies where a bar pointer starts.</summary>
	public enum PointerBarOrigin {
		Start,
		End,
	}

	/// <summary>Specifies the bar rendered by a bar pointer.</summary>
	public enum PointerBarType {
		Transparent,
	}

	/// <summary>Specifies the cap rendered by a pointer cap.</summary>
	public enum PointerCapType {
		Cap1,
		Circular,
	}

	/// <summary>Specifies the marker rendered by a marker pointer.</summary>
	public enum PointerMarkerType {
		CustomGeometry,
	}

	/// <summary>Specifies the needle rendered by a needle pointer.</summary>
	public enum PointerNeedleType {
		Needle1,
		PaddleFiredCannon,
	}

	/// <summary>Specifies how a pointer value is snapped to the snapping interval.</summary>
	public enum PointerSnappingMode {
		Nearest,
		Down,
		Up,
	}

	/// <summary>Specifies the frame background rendered by a rectangular gauge.</summary>
	public enum RectangularBackgroundType {
		InvisibleBackground,
		Ring3,
	}

	/// <summary>Specifies the frame shape of a rectangular gauge.</summary>
	public enum RectangularFrameType {
		Rectangular,
	}

	/// <summary>Specifies the glass effect rendered over a rectangular gauge.</summary>
	public enum RectangularGlassType {
		None,
		ExtraHigh,
	}

	/// <summary>Specifies the frame rim rendered by a rectangular gauge.</summary>
	public enum RectangularRimType {
		None,
		Ring2,
	}

	/// <summary>Specifies the placement of a tick, pointer or range relative to the scale.</summary>
	public enum ScalePlacement {
		Inside,
		Cross,
		Outside,
	}

	/// <summary>Specifies the orientation of text on a circular scale.</summary>
	public enum TextOrientation {
		Auto,
		Horizontal,
	}

	/// <summary>Specifies the shape of a tick mark.</summary>
	public enum TickMarkType {
		Line,
		Cross,
		Tick,
	}

	/// <summary>Specifies whether a tick is rendered at the minimum or maximum value.</summary>
	public enum TickVisibility {
		Visible,
		Hidden,
	}
}
