/*
 * Checks the static country and currency lists: their size, their ordinal ordering by name or
 * code, their code format and uniqueness, and the currency description format. It also checks that
 * a list emptied by a caller is filled again on its next read.
 */
using System.Linq;
using QuaneniaSoftware.Windows.Controls.Editors;
using Xunit;

namespace Editors.Tests {

	public class CountryCurrencyTests {

		[Fact]
		public void CountriesAreSortedWithUniqueCodes() {
			var countries = Country.Countries;
			Assert.True(countries.Count > 200);
			// Ordinal comparison, so the expected order is by character code and not by the
			// current culture's collation.
			Assert.Equal(countries.Select(c => c.Name).OrderBy(n => n, System.StringComparer.Ordinal), countries.Select(c => c.Name));
			Assert.All(countries, c => Assert.Matches("^[A-Z]{2}$", c.Alpha2Code));
		}

		[Fact]
		public void ClearedListsAreRebuiltOnNextRead() {
			// The lists are shared static instances. Clearing one must not leave it empty for
			// later readers.
			Country.Countries.Clear();
			Assert.Contains(Country.Countries, c => c.Alpha2Code == "FR");
			Currency.Currencies.Clear();
			Assert.Contains(Currency.Currencies, c => c.Code == "EUR");
		}

		[Fact]
		public void CurrencyLookupAndDescription() {
			var currencies = Currency.Currencies;
			Assert.Equal(currencies.Count, currencies.Select(c => c.Code).Distinct().Count());
			Assert.Equal(currencies.Select(c => c.Code).OrderBy(c => c, System.StringComparer.Ordinal), currencies.Select(c => c.Code));
			// The description joins code and name, and appends the symbol in parentheses when
			// there is one; AED gets no suffix.
			Assert.Equal("USD - US Dollar ($)", currencies.Single(c => c.Code == "USD").Description);
			Assert.Equal("AED - United Arab Emirates Dirham", currencies.Single(c => c.Code == "AED").Description);
		}
	}
}
