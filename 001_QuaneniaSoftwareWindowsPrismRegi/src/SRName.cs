namespace QuaneniaSoftware.Products.Docking.Interop.Prism {

	/// <summary>
	/// The names of the string resources of the docking Prism interop (Resources.resx beside this file).
	/// </summary>
	public enum SRName {
		ExDockSiteHasDocumentItemsSource,
		ExDockSiteHasToolItemsSource,
		ExRegionNameCannotBeChanged,
		ExRegionViewAlreadyExists,
		ExRegionViewNameAlreadyExists,
		ExRegionViewNotFound,
		ExStringCannotBeNullOrEmpty,
	}
}
