// Stand-in for the setup library's configuration base, which this repository lacks: only the members the Setup app uses.
namespace QuaneniaSoftware.WixSharp {

	/// <summary>
	/// Base class for the data that describes an install configuration.
	/// </summary>
	public abstract class SetupConfigurationBase {

		public abstract string GetEulaHtml();

		public abstract byte[] GetMsiData();

		public virtual System.Collections.Generic.IEnumerable<ConfigurationItemSet> ItemSets => System.Array.Empty<ConfigurationItemSet>();

		public abstract System.Collections.Generic.IEnumerable<ConfigurationItem> Items { get; }

		public abstract string LicenseKeyPrefix { get; }

		public abstract string SuccessMessage { get; }

		/// <summary>
		/// Returns the bytes of a manifest resource of the derived configuration's assembly, or <see langword="null"/> if it is absent.
		/// </summary>
		protected byte[] GetEmbeddedResourceBinaryData(string name) {
			using (var stream = this.GetType().Assembly.GetManifestResourceStream(name)) {
				if (stream == null)
					return null;
				using (var memory = new System.IO.MemoryStream()) {
					stream.CopyTo(memory);
					return memory.ToArray();
				}
			}
		}

		/// <summary>
		/// Returns a manifest resource of the derived configuration's assembly as text, or <see langword="null"/> if it is absent.
		/// </summary>
		protected string GetEmbeddedResourceString(string name) {
			using (var stream = this.GetType().Assembly.GetManifestResourceStream(name)) {
				if (stream == null)
					return null;
				using (var reader = new System.IO.StreamReader(stream)) {
					return reader.ReadToEnd();
				}
			}
		}
	}
}
