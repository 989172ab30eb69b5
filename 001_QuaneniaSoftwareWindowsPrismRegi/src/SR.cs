namespace QuaneniaSoftware.Products.Docking.Interop.Prism {
	using System.Resources;

	/// <summary>
	/// Provides access to the string resources of the docking Prism interop.
	/// </summary>
	public sealed class SR : SRBase {

		private static readonly SR instance = new SR();
		private static readonly ResourceManager resourceManager = new ResourceManager("QuaneniaSoftware.Products.Docking.Interop.Prism.Resources", typeof(SR).Assembly);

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
	}
}
