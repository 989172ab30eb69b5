// Stand-in for the shared Windows Forms product library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products.Shared {

	/// <summary>
	/// Provides properties that contain information about the shared assembly.
	/// </summary>
	public sealed class AssemblyInfo : QuaneniaSoftware.Products.AssemblyInfo {

		private static AssemblyInfo instance;

		// Hide constructor
		private AssemblyInfo() {}

		/// <summary>
		/// Gets an instance.
		/// </summary>
		public static AssemblyInfo Instance {
			get {
				if (instance == null)
					instance = new AssemblyInfo();
				return instance;
			}
		}
	}
}
