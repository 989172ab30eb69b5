// Stand-in for the Windows Forms syntax editor's product information, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products.SyntaxEditor {

	/// <summary>
	/// Provides properties that contain information about the syntax editor assembly.
	/// </summary>
	public sealed class AssemblyInfo : QuaneniaSoftware.Products.AssemblyInfo {
		private static AssemblyInfo instance;

		private AssemblyInfo() {}

		public static AssemblyInfo Instance {
			get {
				if (instance == null) instance = new AssemblyInfo();
				return instance;
			}
		}
	}
}
