/*
 * Defines an immutable-after-construction currency record (code, name, optional symbol) and a
 * shared, lazily built catalogue of standard currencies. The static Currencies property fills the
 * catalogue on first access, sorted by code, and hands every caller the same collection instance.
 * Description combines the three fields into one display string, dropping the symbol part when
 * there is none. Instances expose only getters, so the values passed to the constructor stay fixed
 * for the object's lifetime.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents information about a currency.
	/// </summary>
    public class Currency {

		/// <summary>
		/// Shared catalogue behind Currencies; stays null until the first read of that property,
		/// and is replaced by a fresh instance whenever it is found empty.
		/// </summary>
		private static DeferrableObservableCollection<Currency> currencies;
		/// <summary>
		/// Currency code as passed to the constructor; also the sort key used when the catalogue is
		/// built, and the first part of Description.
		/// </summary>
		private string code;
		/// <summary>
		/// Display name as given to the constructor; Description places it between the code and the
		/// optional symbol.
		/// </summary>
		private string name;
		/// <summary>
		/// Optional symbol; many catalogue entries pass null, so readers of Symbol must expect
		/// null, and Description omits the bracketed part when it is null or empty.
		/// </summary>
		private string symbol;

		#region Currency

 		/// <summary>
		/// Initializes a new instance of the Currency class.
		/// </summary>
		/// <param name="code">The ISO 4217 code for the currency.</param>
		/// <param name="name">The name of the currency.</param>
		/// <param name="symbol">The currency symbol.</param>
		public Currency(string code, string name, string symbol) {
			// No validation is done here, so null or empty values are stored as-is and flow
			// through to the getters and Description.
			this.code = code;
			// Stored unchanged; nothing in this class reads the name except the Name getter and
			// Description.
			this.name = name;
			// A null symbol is accepted and kept; Description checks for null or empty later
			// instead of normalising it here.
			this.symbol = symbol;
		}

		#endregion

		#region Code

		/// <summary>
		/// Gets the ISO 4217 code for the currency.
		/// </summary>
		public string Code {
			// Returns the stored code without copying or normalising, so comparisons by callers
			// depend on the exact casing given at construction.
			get { return code; }
		}

		#endregion
 
		#region Currencies

		/// <summary>
		/// Gets a collection of standard currencies.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		public static DeferrableObservableCollection<Currency> Currencies {
			// Builds the catalogue when it is null or has zero items, then returns the shared
			// instance; callers all receive that same object. If a caller clears the collection,
			// the next read creates a new collection and fills it again, so anyone still holding
			// the old reference keeps the empty one.
			get {
				// Check if the currency information is uninitialized
				if ((currencies == null) || (currencies.Count == 0)) {
					// A new collection is created rather than refilling the existing one, which is
					// why an emptied collection held elsewhere is not repopulated.
					currencies = new DeferrableObservableCollection<Currency>();

					// WORKAROUND: Refactored to array in order to work-around inability to use collection initializer with deferrable collection
					currencies.AddRange(
						new Currency[] {
							new Currency("AED", "United Arab Emirates Dirham", null),
							new Currency("AFN", "Afgani", "؋"),
							new Currency("ALL", "Lek", "Lek"),
							new Currency("AMD", "Armenian Dram", null),
							new Currency("ANG", "Netherlands Antillean Guilder", "ƒ"),
							new Currency("AOA", "Kwanza", null),
							new Currency("ARS", "Argentine Peso", "$"),
							new Currency("AUD", "Australian Dollar", "$"),
							new Currency("AWG", "Aruban Florin", "ƒ"),
							new Currency("AZN", "Azerbaijani Manat", "ман"),
							new Currency("BAM", "Convertible Marks", "KM"),
							new Currency("BBD", "Barbados Dollar", "$"),
							new Currency("BDT", "Taka", null),
							new Currency("BGN", "Bulgarian Lev", "лв"),
							new Currency("BHD", "Bahraini Dinar", null),
							new Currency("BIF", "Burundi Franc", null),
							new Currency("BMD", "Bermudian Dollar", "$"),
							new Currency("BND", "Brunei Dollar", "$"),
							new Currency("BOB", "Boliviano", "$b"),
							new Currency("BRL", "Brazilian Real", "R$"),
							new Currency("BSD", "Bahamian Dollar", "$"),
							new Currency("BTN", "Ngultrum", null),
							new Currency("BWP", "Pula", "P"),
							new Currency("BYR", "Belarussian Ruble", "p."),
							new Currency("BZD", "Belize Dollar", "BZD"),
							new Currency("CAD", "Canadian Dollar", "$"),
							new Currency("CDF", "Congolese Franc Convertible", null),
							new Currency("CHF", "Swiss Franc", "CHF"),
							new Currency("CLP", "Chilean Peso", "$"),
							new Currency("CNY", "Yuan Renminbi", "¥"),
							new Currency("COP", "Colombian Peso", "$"),
							new Currency("CRC", "Costa Rican Colon", "₡"),
							new Currency("CUP", "Cuban Peso", "₱"),
							new Currency("CVE", "Cabo Verde Escudo", null),
							new Currency("CZK", "Czech Koruna", "Kč"),
							new Currency("DJF", "Djibouti Franc", null),
							new Currency("DKK", "Danish Krone", "kr"),
							new Currency("DOP", "Dominican Peso", "RD$"),
							new Currency("DZD", "Algerian Dinar", null),
							new Currency("EGP", "Egyptian Pound", "£"),
							new Currency("ERN", "Nakfa", null),
							new Currency("ETB", "Ethiopian Birr", null),
							new Currency("EUR", "Euro", "€"),
							new Currency("FJD", "Fiji Dollar", "$"),
							new Currency("FKP", "Falkland Islands Pound", "£"),
							new Currency("GBP", "Pound Sterling", "£"),
							new Currency("GEL", "Lari", null),
							new Currency("GHS", "Ghana Cedi", null),
							new Currency("GIP", "Gibraltar Pound", "£"),
							new Currency("GMD", "Dalasi", null),
							new Currency("GNF", "Guinea Franc", null),
							new Currency("GTQ", "Quetzal", "Q"),
							new Currency("GYD", "Guyana Dollar", "$"),
							new Currency("HKD", "Hong Kong Dollar", "$"),
							new Currency("HNL", "Lempira", "L"),
							new Currency("HRK", "Kuna", "kn"),
							new Currency("HTG", "Gourde", null),
							new Currency("HUF", "Forint", "Ft"),
							new Currency("IDR", "Rupiah", "Rp"),
							new Currency("ILS", "New Israeli Shekel", "₪"),
							new Currency("INR", "Indian Rupee", "₨"),
							new Currency("IQD", "Iraqi Dinar", null),
							new Currency("IRR", "Iranian Rial", "﷼"),
							new Currency("ISK", "Iceland Krona", "kr"),
							new Currency("JMD", "Jamaican Dollar", "J$"),
							new Currency("JOD", "Jordanian Dinar", null),
							new Currency("JPY", "Yen", "¥"),
							new Currency("KES", "Kenyan Shilling", null),
							new Currency("KGS", "Som", "лв"),
							new Currency("KHR", "Riel", "៛"),
							new Currency("KMF", "Comoro Franc", null),
							new Currency("KPW", "North Korean Won", "₩"),
							new Currency("KRW", "Won", "₩"),
							new Currency("KWD", "Kuwaiti Dinar", null),
							new Currency("KYD", "Cayman Islands Dollar", "$"),
							new Currency("KZT", "Tenge", "лв"),
							new Currency("LAK", "Kip", "₭"),
							new Currency("LBP", "Lebanese Pound", "£"),
							new Currency("LKR", "Sri Lanka Rupee", "₨"),
							new Currency("LRD", "Liberian Dollar", "$"),
							new Currency("LSL", "Loti", null),
							new Currency("LTL", "Lithuanian Litas", "Lt"),
							new Currency("LYD", "Libyan Dinar", null),
							new Currency("MAD", "Moroccan Dirham", null),
							new Currency("MDL", "Moldovan Leu", null),
							new Currency("MGA", "Malagasy Ariary", null),
							new Currency("MKD", "Denar", "ден"),
							new Currency("MMK", "Kyat", null),
							new Currency("MNT", "Tugrik", "₮"),
							new Currency("MOP", "Pataca", null),
							new Currency("MRO", "Ouguiya", null),
							new Currency("MUR", "Mauritius Rupee", "₨"),
							new Currency("MVR", "Rufiyaa", null),
							new Currency("MWK", "Kwacha", null),
							new Currency("MXN", "Mexican Peso", "$"),
							new Currency("MYR", "Malaysian Ringgit", "RM"),
							new Currency("MZN", "Mozambique Metical", "MT"),
							new Currency("NAD", "Namibia Dollar", "$"),
							new Currency("NGN", "Naira", "₦"),
							new Currency("NIO", "Cordoba Oro", "C$"),
							new Currency("NOK", "Norwegian Krone", "kr"),
							new Currency("NPR", "Nepalese Rupee", "₨"),
							new Currency("NZD", "New Zealand Dollar", "$"),
							new Currency("OMR", "Omani Rial", "﷼"),
							new Currency("PAB", "Balboa", "B/."),
							new Currency("PEN", "Sol", "S/."),
							new Currency("PGK", "Kina", null),
							new Currency("PHP", "Philippine Peso", "₱"),
							new Currency("PKR", "Pakistan Rupee", "₨"),
							new Currency("PLN", "Zloty", "zł"),
							new Currency("PYG", "Guarani", "Gs"),
							new Currency("QAR", "Qatari Riyal", "﷼"),
							new Currency("RON", "Romanian Leu", "lei"),
							new Currency("RSD", "Serbian Dinar", "Дин."),
							new Currency("RUB", "Russian Ruble", "руб"),
							new Currency("RWF", "Rwanda Franc", null),
							new Currency("SAR", "Saudi Riyal", "﷼"),
							new Currency("SBD", "Solomon Islands Dollar", "$"),
							new Currency("SCR", "Seychelles Rupee", "₨"),
							new Currency("SDG", "Sudanese Pound", null),
							new Currency("SEK", "Swedish Krona", "kr"),
							new Currency("SGD", "Singapore Dollar", "$"),
							new Currency("SHP", "Saint Helena Pound", "£"),
							new Currency("SLL", "Leone", null),
							new Currency("SOS", "Somali Shilling", "S"),
							new Currency("SRD", "Surinam Dollar", "$"),
							new Currency("STD", "Dobra", null),
							new Currency("SYP", "Syrian Pound", "£"),
							new Currency("SZL", "Lilangeni", null),
							new Currency("THB", "Baht", "฿"),
							new Currency("TJS", "Somoni", null),
							new Currency("TMT", "Manat", null),
							new Currency("TND", "Tunisian Dinar", null),
							new Currency("TOP", "Paanga", null),
							new Currency("TRY", "Turkish Lira", "₺"),
							new Currency("TTD", "Trinidad and Tobago Dollar", "TTD"),
							new Currency("TWD", "New Taiwan Dollar", "NT$"),
							new Currency("TZS", "Tanzanian Shilling", null),
							new Currency("UAH", "Hryvnia", "₴"),
							new Currency("UGX", "Uganda Shilling", null),
							new Currency("USD", "US Dollar", "$"),
							new Currency("UYU", "Peso Uruguayo", "$U"),
							new Currency("UZS", "Uzbekistan Sum", "лв"),
							new Currency("VEF", "Bolivar", "Bs"),
							new Currency("VND", "Dong", "₫"),
							new Currency("VUV", "Vatu", null),
							new Currency("WST", "Tala", null),
							new Currency("XAF", "CFA Franc BEAC", null),
							new Currency("XAG", "Silver", null),
							new Currency("XAU", "Gold", null),
							new Currency("XCD", "East Caribbean Dollar", "$"),
							new Currency("XDR", "Special Drawing Rights", null),
							new Currency("XOF", "CFA Franc BCEAO", null),
							new Currency("XPF", "CFP Franc", null),
							new Currency("YER", "Yemeni Rial", "﷼"),
							new Currency("ZAR", "Rand", "R"),
							new Currency("ZMK", "Zambian Kwacha", null),
							new Currency("ZWL", "Zimbabwe Dollar", "Z$")
						}.OrderBy(x => x.code).ToArray()
					);
				}
				// Returns the cached instance on every later call, so changes made by one caller
				// (adding or removing items) are seen by all others until the collection becomes
				// empty again.
				return currencies;
			}
		}

		#endregion

		#region Description

		/// <summary>
		/// Gets the description of the currency.
		/// </summary>
		public string Description {
			// Formats "{code} - {name} {symbol part}" with the invariant culture so the result
			// does not vary by user locale. When a symbol exists it is wrapped in parentheses,
			// e.g. USD, "US Dollar", "$" gives "USD - US Dollar ($)". When the symbol is null or
			// empty the third argument is null, which String.Format renders as an empty string,
			// leaving a trailing space that Trim removes, e.g. "AED - United Arab Emirates
			// Dirham".
			get { return String.Format(CultureInfo.InvariantCulture, "{0} - {1} {2}", code, name, (!String.IsNullOrEmpty(symbol) ? "(" + symbol + ")" : null)).Trim(); }
		}

		#endregion

		#region Name

		/// <summary>
		/// Gets the name of the currency.
		/// </summary>
		public string Name {
			// Returns the name exactly as stored, without the code or symbol that Description
			// adds.
			get { return name; }
		}

		#endregion

		#region Symbol

		/// <summary>
		/// Gets the currency symbol.
		/// </summary>
		public string Symbol {
			// May return null for entries built without a symbol; use Description when a display
			// string that handles that case is needed.
			get { return symbol; }
		}

		#endregion

	}

}
