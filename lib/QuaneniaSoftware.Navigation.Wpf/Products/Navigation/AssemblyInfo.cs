// Stand-in for the navigation library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products.Navigation {

	/// <summary>
	/// Provides properties that contain information about the navigation assembly; designers use its type
	/// to find the assembly.
	/// </summary>
	public sealed class AssemblyInfo : QuaneniaSoftware.Products.AssemblyInfo {

		private static AssemblyInfo instance;

		private AssemblyInfo() {}

		/// <summary>Gets the single instance.</summary>
		public static AssemblyInfo Instance {
			get {
				if (instance == null)
					instance = new AssemblyInfo();
				return instance;
			}
		}

		/// <summary>Gets the license type of the assembly.</summary>
		public override AssemblyLicenseType LicenseType { get { return AssemblyLicenseType.AllAccess; } }

		/// <summary>Gets the platform of the assembly.</summary>
		public override AssemblyPlatform Platform { get { return AssemblyPlatform.Wpf; } }

		/// <summary>Gets the product code.</summary>
		public override string ProductCode { get { return "Navigation"; } }

		/// <summary>Gets the unique product identifier.</summary>
		public override int ProductId { get { return 6; } }
	}
}
