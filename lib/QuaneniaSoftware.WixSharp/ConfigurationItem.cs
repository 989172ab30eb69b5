// Stand-in for the setup library's feature item, which this repository lacks: only the members the Setup app uses.
namespace QuaneniaSoftware.WixSharp {

	/// <summary>
	/// A feature that the setup offers, with its title and description.
	/// </summary>
	public class ConfigurationItem {

		public ConfigurationItem(string featureId, string title, string description) {
			this.FeatureId = featureId;
			this.Title = title;
			this.Description = description;
		}

		public string Description { get; }

		public string FeatureId { get; }

		/// <summary>
		/// The nesting level shown in the feature list.
		/// </summary>
		public int Indent { get; set; }

		/// <summary>
		/// Whether the user may deselect the feature; a required feature is always selected.
		/// </summary>
		public bool IsOptional { get; set; }

		public bool IsSelected { get; set; } = true;

		public string Title { get; }
	}
}
