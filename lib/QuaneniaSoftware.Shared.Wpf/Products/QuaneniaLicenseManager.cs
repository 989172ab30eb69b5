// Stand-in for the product licence manager, which this repository lacks: it finds no licence and always refuses.
namespace QuaneniaSoftware.Products {
	using System;
	using System.ComponentModel;

	/// <summary>
	/// Validates product licences. No licence exists in this repository, so validation always fails.
	/// </summary>
	public static class QuaneniaLicenseManager {

		/// <summary>
		/// Validates the licence of the product an assembly belongs to.
		/// </summary>
		/// <param name="assemblyInfo">The product assembly information.</param>
		/// <param name="type">The type being licensed.</param>
		/// <param name="instance">The instance being licensed.</param>
		/// <exception cref="LicenseException">Always: no licence is available.</exception>
		public static void ValidateLicense(AssemblyInfo assemblyInfo, Type type, object instance) {
			string product = (assemblyInfo != null ? assemblyInfo.ProductCode : null);
			throw new LicenseException(type, instance, "No valid licence was found for product '" + product + "'.");
		}
	}
}
