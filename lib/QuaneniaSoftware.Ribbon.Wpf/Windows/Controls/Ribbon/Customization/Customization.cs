// Stand-in for the older ribbon library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Ribbon.Customization {

	/// <summary>A category of controls offered for customization.</summary>
	public class RibbonControlCustomizationCategory {}

	/// <summary>A step of the path to a control.</summary>
	public class RibbonControlPathItem {}

	/// <summary>A reference to a customizable control.</summary>
	public class RibbonControlReference {}
}
