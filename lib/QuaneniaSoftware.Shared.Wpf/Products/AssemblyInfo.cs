// Stand-in for the shared product library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products {

	/// <summary>
	/// Provides properties that contain information about a product assembly.
	/// </summary>
	public abstract class AssemblyInfo {

		/// <summary>
		/// Gets the license type of the assembly.
		/// </summary>
		public abstract AssemblyLicenseType LicenseType { get; }

		/// <summary>
		/// Gets the platform of the assembly.
		/// </summary>
		public abstract AssemblyPlatform Platform { get; }

		/// <summary>
		/// Gets the product code.
		/// </summary>
		public abstract string ProductCode { get; }

		/// <summary>
		/// Gets the unique product identifier.
		/// </summary>
		public abstract int ProductId { get; }
	}
}
