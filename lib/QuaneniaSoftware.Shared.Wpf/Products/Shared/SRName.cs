// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products.Shared {

	/// <summary>
	/// Names the string resources of the shared controls; each name is the resource key.
	/// </summary>
	public enum SRName {
		ToggleSwitch_DefaultContentForIndeterminateState,
		ToggleSwitch_DefaultContentForOffState,
		ToggleSwitch_DefaultContentForOnState,
	}
}
