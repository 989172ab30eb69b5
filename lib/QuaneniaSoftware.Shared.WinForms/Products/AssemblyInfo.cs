// Stand-in for the shared Windows Forms product library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products {

	/// <summary>
	/// Provides properties that contain information about a product assembly.
	/// </summary>
	public abstract class AssemblyInfo {

		/// <summary>
		/// Gets the version of the assembly that holds the derived class.
		/// </summary>
		public string Version {
			get { return GetType().Assembly.GetName().Version.ToString(); }
		}
	}
}
