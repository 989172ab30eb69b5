namespace QuaneniaSoftware.Windows.Prism.Regions {

	/// <summary>
	/// Specifies the kind of docking windows a <see cref="DockSiteRegionAdapter"/> shows the region's views in.
	/// </summary>
	public enum DockSiteRegionViewType {

		/// <summary>Every view is shown in a document window.</summary>
		Document,

		/// <summary>Every view is shown in a tool window.</summary>
		Tool,

		/// <summary>Each view is shown in a document or tool window, by its docking window item type.</summary>
		Both,
	}
}
