// Stand-in for the shared product library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products {

	/// <summary>
	/// Specifies the kind of licence an assembly requires.
	/// </summary>
	public enum AssemblyLicenseType {
		AllAccess,
		WpfLegacy,
	}

	/// <summary>
	/// Specifies the platform an assembly targets.
	/// </summary>
	public enum AssemblyPlatform {
		Wpf,
		WPF = Wpf,
	}
}
