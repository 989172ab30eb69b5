// Stand-in for the setup library's item set, which this repository lacks: only the members the Setup app uses.
namespace QuaneniaSoftware.WixSharp {

	/// <summary>
	/// A named set over configuration items; an inverted set stands for the items not being selected.
	/// </summary>
	public class ConfigurationItemSet {

		public ConfigurationItemSet(string id, System.Collections.Generic.IEnumerable<ConfigurationItem> items) {
		}

		public bool IsInverted { get; set; }
	}
}
