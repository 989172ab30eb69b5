namespace QuaneniaSoftware.Products.SyntaxEditor.Addons.Python {
	using QuaneniaSoftware.Products;

	/// <summary>
	/// Provides information about the assembly.
	/// </summary>
	public sealed class AssemblyInfo : QuaneniaSoftware.Products.AssemblyInfo {
		private static AssemblyInfo instance;

		/// <summary>
		/// Prevents a default instance of the <see cref="AssemblyInfo"/> class from being created.
		/// </summary>
		private AssemblyInfo() {
			// Intentionally left blank to change class access
		}

		/// <summary>
		/// Gets a singleton instance of the <see cref="AssemblyInfo"/> class.
		/// </summary>
		/// <value>The singleton instance of the <see cref="AssemblyInfo"/> class.</value>
		public static AssemblyInfo Instance {
			get {
				if (instance == null) instance = new AssemblyInfo();
				return instance;
			}
		}
		
		#region Public Properties

		/// <summary>
		/// Gets the license type of the assembly.
		/// </summary>
		/// <value>An <see cref="AssemblyLicenseType"/>.</value>
		public override AssemblyLicenseType LicenseType { get { return AssemblyLicenseType.AllAccess; } }
		
		/// <summary>
		/// Gets the platform type of the assembly.
		/// </summary>
		/// <value>An <see cref="AssemblyPlatform"/>.</value>
		public override AssemblyPlatform Platform { get { return AssemblyPlatform.WPF; } }

		/// <summary>
		/// Gets the product code of the assembly.
		/// </summary>
		/// <value>A <see cref="string"/>.</value>
		public sealed override string ProductCode { get { return @"SPYWPF"; } }

		/// <summary>
		/// Gets the unique product Id of the assembly.
		/// </summary>
		/// <value>An <see cref="int"/>.</value>
		public sealed override int ProductId { get { return 65536; } }
		
		#endregion
	}
}
