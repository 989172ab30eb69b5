// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products.Shared {
	using System.Resources;

	/// <summary>
	/// Provides access to the string resources of the shared controls (Products/Shared/Resources.resx).
	/// </summary>
	public sealed class SR : SRBase {

		private static readonly SR instance = new SR();
		private static readonly ResourceManager resourceManager = new ResourceManager("QuaneniaSoftware.Products.Shared.Resources", typeof(SR).Assembly);

		private SR() {
		}

		/// <summary>
		/// Gets the <see cref="System.Resources.ResourceManager"/> of the string resources.
		/// </summary>
		public override ResourceManager ResourceManager {
			get { return resourceManager; }
		}

		/// <summary>
		/// Returns the string resource with the specified name.
		/// </summary>
		public static string GetString(SRName name) {
			return instance.GetStringCore(name.ToString(), null);
		}

		/// <summary>
		/// Returns the string resource with the specified name, formatted with the arguments.
		/// </summary>
		public static string GetString(SRName name, params object[] args) {
			return instance.GetStringCore(name.ToString(), args);
		}
	}
}
