using System;
using System.Linq;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Editors;

namespace QuaneniaSoftware.ProductSamples.EditorsSamples.QuickStart.CountryCurrencyQuery {

	/// <summary>
	/// Represents the sample control.
	/// </summary>
	public partial class MainControl {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			this.InitializeComponent();

			// Both lists are filled once at startup so they match whatever the combo boxes select
			// initially, before any selection event fires.
			this.UpdateCurrencyListBox();
			this.UpdateCountryListBox();
		}
		
		/// <summary>
		/// Called when the country selection changes.
		/// </summary>
		public void OnCountrySelectionChanged(object sender, SelectionChangedEventArgs e) {
			if (sender == null) throw new ArgumentNullException(nameof(sender));
			if (e == null) throw new ArgumentNullException(nameof(e));
			
			// Only the currency list depends on the country selection, so the country list is left
			// as it is.
			this.UpdateCurrencyListBox();
		}
		
		/// <summary>
		/// Called when the currency selection changes.
		/// </summary>
		public void OnCurrencySelectionChanged(object sender, SelectionChangedEventArgs e) {
			if (sender == null) throw new ArgumentNullException(nameof(sender));
			if (e == null) throw new ArgumentNullException(nameof(e));

			this.UpdateCountryListBox();
		}

		/// <summary>
		/// Updates the contents of the country results listbox.
		/// </summary>
		private void UpdateCountryListBox() {
			// Selection events can fire while InitializeComponent is still building the tree,
			// before this list box field is assigned.
			if (countryResultsListBox == null) return;

			var currencyCode = currencySelector.SelectedValue as string;
			// With no currency selected the previous results stay bound; the list is not cleared.
			if (currencyCode != null) {
				// Join the mappings/countries together based on their country code
				var x = from mapping in CountryCurrencyMapping.Mappings
                   join country in Country.Countries on mapping.CountryCode equals country.Code
                   select new { mapping, country };

				// Query the join to find the filtered results
				var results = from countryResult in x
							  where countryResult.mapping.CurrencyCode == currencyCode
							  orderby countryResult.country.Name
							  select countryResult.country;

				// Add the results
				countryResultsListBox.ItemsSource = results;
			}
		}

		/// <summary>
		/// Updates the contents of the currency results listbox.
		/// </summary>
		private void UpdateCurrencyListBox() {
			// Guards against selection events raised during InitializeComponent, before the field
			// is set.
			if (currencyResultsListBox == null) return;

			var countryCode = countrySelector.SelectedValue as string;
			if (countryCode != null) {
				// Join the mappings/currencies together based on their currency code
				var x = from mapping in CountryCurrencyMapping.Mappings
						join currency in Currency.Currencies on mapping.CurrencyCode equals currency.Code
						select new { mapping, currency };

				// Query the join to find the filtered results
				var results = from currencyResult in x
							  where currencyResult.mapping.CountryCode == countryCode 
							  orderby currencyResult.currency.Code
                       select currencyResult.currency;

				// Add the results
				currencyResultsListBox.ItemsSource = results;
			}
		}

	}

}
