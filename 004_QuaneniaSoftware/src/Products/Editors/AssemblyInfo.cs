namespace QuaneniaSoftware.Products.Editors {
	/// <summary>
	/// Provides properties that contain information about the assembly.
	/// </summary>
	/// <remarks>
	/// This class cannot be inherited.
	/// </remarks>
	public sealed class AssemblyInfo : QuaneniaSoftware.Products.AssemblyInfo {
	
		private static AssemblyInfo instance;
		
		// Hide constructor
		private AssemblyInfo() {}

		#region Properties

		#region Instance
		/// <summary>
		/// Gets an instance.
		/// </summary>
		/// <value>An instance.</value>
		public static new AssemblyInfo Instance {
			get {
				if (instance == null)
					instance = new AssemblyInfo();

				return instance;
			}
		}
		#endregion

		#region LicenseType
		/// <summary>
		/// Gets the license type of the assembly.
		/// </summary>
		/// <value>An <see cref="AssemblyLicenseType"/> value.</value>
		public override AssemblyLicenseType LicenseType { get { return AssemblyLicenseType.WpfLegacy; } }
		#endregion

		#region Platform
		/// <summary>
		/// Gets the WPF platform.
		/// </summary>
		/// <value>A <see cref="AssemblyPlatform"/> enumeration value.</value>
		public override AssemblyPlatform Platform {
			get { return AssemblyPlatform.Wpf; }
		}
		#endregion

		#region ProductCode
		/// <summary>
		/// Gets the product code.
		/// </summary>
		/// <value>The product code.</value>
		public sealed override string ProductCode { get { return "Editors"; } }
		#endregion

		#region ProductId
		/// <summary>
		/// Gets a unique integer identifier corresponding to the owning product.
		/// </summary>
		/// <value>A unique integer identifier.</value>
		public sealed override int ProductId { get { return 256; } }
		#endregion

		#endregion

	}
}
