namespace QuaneniaSoftware.SampleBrowser {

	/// <summary>
	/// Provides navigation among the pages of the sample browser.
	/// </summary>
	public interface INavigationService {

		/// <summary>
		/// Navigates to the launcher page.
		/// </summary>
		void NavigateToLauncherPage();

		/// <summary>
		/// Navigates to the page of a product item.
		/// </summary>
		/// <param name="productItem">The product item.</param>
		void NavigateToProductItemPage(ProductItemInfo productItem);

		/// <summary>
		/// Navigates to an arbitrary URI.
		/// </summary>
		/// <param name="uri">The URI.</param>
		void NavigateToUri(string uri);
	}
}
