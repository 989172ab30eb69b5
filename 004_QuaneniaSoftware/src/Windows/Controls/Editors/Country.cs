/*
 * Holds a country's display name with its two- and three-letter codes as values fixed at
 * construction, and exposes a shared, lazily built catalogue of such entries. The static Countries
 * getter fills one static collection on first access, or whenever the collection it holds has been
 * emptied, and hands that same instance to every caller. Entries are sorted by name before they
 * are added, so consumers see them alphabetically whatever order the table is written in. Because
 * the returned collection is shared and mutable, changes made by one caller are visible to all
 * later readers until it is emptied and rebuilt. The class defines no equality of its own, so two
 * entries compare by reference even when their names and codes match.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors
{
    using QuaneniaSoftware.Windows;
    using System;
	using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    /// <summary>
    /// Represents a country.
    /// </summary>
    public class Country
    {
        /// <summary>
        /// Two-letter code, set only by the constructors and returned by both Alpha2Code and the
        /// obsolete Code property, so those two properties always agree.
        /// </summary>
        private string alpha2Code;
        /// <summary>
        /// Three-letter code, which stays null when the two-argument constructor is used, so
        /// readers of Alpha3Code must be ready for a missing value.
        /// </summary>
        private string alpha3Code;
        /// <summary>
        /// Display name, also used as the sort key when the default catalogue is built.
        /// </summary>
        private string name;

        /// <summary>
        /// Shared cache behind Countries: null until the first read, and replaced by a new
        /// collection whenever a read finds it empty.
        /// </summary>
        private static DeferrableObservableCollection<Country> countries;

        /// <summary>
        /// Initializes a new instance of the <see cref="Country"/> class.
        /// </summary>
        /// <param name="name">The name of the country.</param>
        /// <param name="alpha2Code">The alpha-2 code for the country according to ISO 3166-1 standard.</param>
        public Country(string name, string alpha2Code)
            : this(name, alpha2Code, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Country"/> class.
        /// </summary>
        /// <param name="name">The name of the country.</param>
        /// <param name="alpha2Code">The alpha-2 code for the country according to ISO 3166-1 standard.</param>
        /// <param name="alpha3Code">The alpha-3 code for the country according to ISO 3166-1 standard.</param>
        public Country(string name, string alpha2Code, string alpha3Code)
        {
            // Values are stored exactly as given with no checks, so null, empty or mismatched
            // codes are accepted and kept.
            this.name = name;
            this.alpha2Code = alpha2Code;
            // The two-argument overload reaches here with null for this parameter, which is the
            // only way Alpha3Code ends up null.
            this.alpha3Code = alpha3Code;
        }

        /// <summary>
        /// Gets the alpha-2 code for the country according to ISO 3166-1 standard.
        /// </summary>
        public string Alpha2Code
        {
            // The backing field is assigned only in the constructor and there is no setter, so
            // this value does not change after construction.
            get { return this.alpha2Code; }
        }

        /// <summary>
        /// Gets the alpha-3 code for the country according to ISO 3166-1 standard.
        /// </summary>
        public string Alpha3Code
        {
            // Returns null for instances built with the two-argument constructor; every entry in
            // the default catalogue uses the three-argument form, so there the value comes from
            // the table.
            get { return this.alpha3Code; }
        }

        /// <summary>
        /// Gets the ISO 3166 country code for this country.
        /// </summary>
        [Obsolete("Use the Alpha2Code property instead.")]
        public string Code
        {
            // Reads the same field as Alpha2Code, so moving callers over to that property gives
            // them identical values.
            get { return this.alpha2Code; }
        }
		
        /// <summary>
        /// Gets a default list of countries.
        /// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        public static DeferrableObservableCollection<Country> Countries
        {
            // Builds on demand: the static field is left unset until first requested, then filled
            // with the built-in table and reused by later reads instead of being rebuilt each
            // time.
            get
            {
                // Checking Count as well as null means a caller who clears the shared collection
                // does not leave later readers with an empty list, because the next read builds
                // and stores a new one. A collection that still holds even one item is returned as
                // is, so partial removals or additions by callers persist.
                if ((countries == null) || (countries.Count == 0))
                {
                    // A new instance is created rather than refilling the old one, so anyone still
                    // holding the emptied collection keeps that empty object and does not see the
                    // rebuilt entries.
                    countries = new DeferrableObservableCollection<Country>();
                    countries.AddRange(
                        new Country[] {
                            new Country("Afghanistan", "AF", "AFG"),
                            new Country("Albania", "AL", "ALB"),
                            new Country("Algeria", "DZ", "DZA"),
                            new Country("American Samoa", "AS", "ASM"),
                            new Country("Andorra", "AD", "AND"),
                            new Country("Angola", "AO", "AGO"),
                            new Country("Anguilla", "AI", "AIA"),
                            new Country("Antarctica", "AQ", "ATA"),
                            new Country("Antigua and Barbuda", "AG", "ATG"),
                            new Country("Argentina", "AR", "ARG"),
                            new Country("Armenia", "AM", "ARM"),
                            new Country("Aruba", "AW", "ABW"),
                            new Country("Australia", "AU", "AUS"),
                            new Country("Austria", "AT", "AUT"),
                            new Country("Azerbaijan", "AZ", "AZE"),
                            new Country("Bahamas", "BS", "BHS"),
                            new Country("Bahrain", "BH", "BHR"),
                            new Country("Bangladesh", "BD", "BGD"),
                            new Country("Barbados", "BB", "BRB"),
                            new Country("Belarus", "BY", "BLR"),
                            new Country("Belgium", "BE", "BEL"),
                            new Country("Belize", "BZ", "BLZ"),
                            new Country("Benin", "BJ", "BEN"),
                            new Country("Bermuda", "BM", "BMU"),
                            new Country("Bhutan", "BT", "BTN"),
                            new Country("Bolivia", "BO", "BOL"),
                            new Country("Bosnia and Herzegovina", "BA", "BIH"),
                            new Country("Botswana", "BW", "BWA"),
                            new Country("Bouvet Island", "BV", "BVT"),
                            new Country("Brazil", "BR", "BRA"),
                            new Country("British Virgin Islands", "VG", "VGB"),
                            new Country("British Indian Ocean Territory", "IO", "IOT"),
                            new Country("Brunei", "BN", "BRN"),
                            new Country("Bulgaria", "BG", "BGR"),
                            new Country("Burkina Faso", "BF", "BFA"),
                            new Country("Burma", "MM", "MMR"),
                            new Country("Burundi", "BI", "BDI"),
                            new Country("Cambodia", "KH", "KHM"),
                            new Country("Cameroon", "CM", "CMR"),
                            new Country("Canada", "CA", "CAN"),
                            new Country("Cape Verde", "CV", "CPV"),
                            new Country("Cayman Islands", "KY", "CYM"),
                            new Country("Central African Republic", "CF", "CAF"),
                            new Country("Chad", "TD", "TCD"),
                            new Country("Chile", "CL", "CHL"),
                            new Country("China", "CN", "CHN"),
                            new Country("Christmas Island", "CX", "CXR"),
                            new Country("Cocos (Keeling) Islands", "CC", "CCK"),
                            new Country("Colombia", "CO", "COL"),
                            new Country("Comoros", "KM", "COM"),
                            new Country("Congo (Democratic Republic of the)", "CD", "COD"),
                            new Country("Congo", "CG", "COG"),
                            new Country("Cook Islands", "CK", "COK"),
                            new Country("Costa Rica", "CR", "CRC"),
                            new Country("Cote D`Ivoire (Ivory Coast)", "CI", "CIV"),
                            new Country("Croatia", "HR", "HRV"),
                            new Country("Cuba", "CU", "CUB"),
                            new Country("Curacao", "CW", "CUW"),
                            new Country("Cyprus", "CY", "CYP"),
                            new Country("Czech Republic", "CZ", "CZE"),
                            new Country("Denmark", "DK", "DNK"),
                            new Country("Djibouti", "DJ", "DJI"),
                            new Country("Dominica", "DM", "DMA"),
                            new Country("Dominican Republic", "DO", "DOM"),
                            new Country("Ecuador", "EC", "ECU"),
                            new Country("Egypt", "EG", "EGY"),
                            new Country("El Salvador", "SV", "SLV"),
                            new Country("Equatorial Guinea", "GQ", "GNQ"),
                            new Country("Eritrea", "ER", "ERI"),
                            new Country("Estonia", "EE", "EST"),
                            new Country("Ethiopia", "ET", "ETH"),
                            new Country("Falkland Islands (Islas Malvinas)", "FK", "FLK"),
                            new Country("Faroe Islands", "FO", "FRO"),
                            new Country("Fiji", "FJ", "FJI"),
                            new Country("Finland", "FI", "FIN"),
                            new Country("France", "FR", "FRA"),
                            new Country("French Guiana", "GF", "GUF"),
                            new Country("French Polynesia", "PF", "PYF"),
                            new Country("French Southern and Antarctic Lands", "TF", "ATF"),
                            new Country("Gabon", "GA", "GAB"),
                            new Country("Gambia, The", "GM", "GMB"),
                            new Country("Georgia", "GE", "GEO"),
                            new Country("Germany", "DE", "DEU"),
                            new Country("Ghana", "GH", "GHA"),
                            new Country("Gibraltar", "GI", "GIB"),
                            new Country("Greece", "GR", "GRC"),
                            new Country("Greenland", "GL", "GRL"),
                            new Country("Grenada", "GD", "GRD"),
                            new Country("Guadaloupe", "GP", "GLP"),
                            new Country("Guam", "GU", "GUM"),
                            new Country("Guatemala", "GT", "GTM"),
                            new Country("Guinea", "GN", "GIN"),
                            new Country("Guinea-Bissau", "GW", "GNB"),
                            new Country("Guyana", "GY", "GUY"),
                            new Country("Haiti", "HT", "HTI"),
                            new Country("Heard Island and McDonald Islands", "HM", "HMD"),
                            new Country("Holy See (Vatican City)", "VA", "VAT"),
                            new Country("Honduras", "HN", "HND"),
                            new Country("Hong Kong", "HK", "HKG"),
                            new Country("Hungary", "HU", "HUN"),
                            new Country("Iceland", "IS", "ISL"),
                            new Country("India", "IN", "IND"),
                            new Country("Indonesia", "ID", "IDN"),
                            new Country("Iran", "IR", "IRN"),
                            new Country("Iraq", "IQ", "IRQ"),
                            new Country("Ireland", "IE", "IRL"),
                            new Country("Israel", "IL", "ISR"),
                            new Country("Italy", "IT", "ITA"),
                            new Country("Jamaica", "JM", "JAM"),
                            new Country("Jan Mayen", "XJ", ""),
                            new Country("Japan", "JP", "JPN"),
                            new Country("Jordan", "JO", "JOR"),
                            new Country("Kazakhstan", "KZ", "KAZ"),
                            new Country("Kenya", "KE", "KEN"),
                            new Country("Kiribati", "KI", "KIR"),
                            new Country("North Korea", "KP", "PRK"),
                            new Country("South Korea", "KR", "KOR"),
                            new Country("Kuwait", "KW", "KWT"),
                            new Country("Kyrgyzstan", "KG", "KGZ"),
                            new Country("Laos", "LA", "LAO"),
                            new Country("Latvia", "LV", "LVA"),
                            new Country("Lebanon", "LB", "LBN"),
                            new Country("Lesotho", "LS", "LSO"),
                            new Country("Liberia", "LR", "LBR"),
                            new Country("Libya", "LY", "LBY"),
                            new Country("Liechtenstein", "LI", "LIE"),
                            new Country("Lithuania", "LT", "LTU"),
                            new Country("Luxembourg", "LU", "LUX"),
                            new Country("Macau", "MO", "MAC"),
                            new Country("Macedonia", "MK", "MKD"),
                            new Country("Madagascar", "MG", "MDG"),
                            new Country("Malawi", "MW", "MWI"),
                            new Country("Malaysia", "MY", "MYS"),
                            new Country("Maldives", "MV", "MDV"),
                            new Country("Mali", "ML", "MLI"),
                            new Country("Malta", "MT", "MLT"),
                            new Country("Marshall Islands", "MH", "MHL"),
                            new Country("Martinique", "MQ", "MTQ"),
                            new Country("Mauritania", "MR", "MRT"),
                            new Country("Mauritius", "MU", "MUS"),
                            new Country("Mayotte", "YT", "MYT"),
                            new Country("Mexico", "MX", "MEX"),
                            new Country("Micronesia", "FM", "FSM"),
                            new Country("Moldova", "MD", "MDA"),
                            new Country("Monaco", "MC", "MCO"),
                            new Country("Mongolia", "MN", "MNG"),
                            new Country("Montenegro", "ME", "MNE"),
                            new Country("Montserrat", "MS", "MSR"),
                            new Country("Morocco", "MA", "MAR"),
                            new Country("Mozambique", "MZ", "MOZ"),
                            new Country("Myanmar (Burma)", "MM", "MMR"),
                            new Country("Namibia", "NA", "NAM"),
                            new Country("Nauru", "NR", "NRU"),
                            new Country("Nepal", "NP", "NPL"),
                            new Country("Netherlands", "NL", "NLD"),
                            new Country("New Caledonia", "NC", "NCL"),
                            new Country("New Zealand", "NZ", "NZL"),
                            new Country("Nicaragua", "NI", "NIC"),
                            new Country("Niger", "NE", "NER"),
                            new Country("Nigeria", "NG", "NGA"),
                            new Country("Niue", "NU", "NIU"),
                            new Country("Norfolk Island", "NF", "NFK"),
                            new Country("Northern Mariana Islands", "MP", "MNP"),
                            new Country("Norway", "NO", "NOR"),
                            new Country("Oman", "OM", "OMN"),
                            new Country("Pakistan", "PK", "PAK"),
                            new Country("Palau", "PW", "PLW"),
                            new Country("Palestinian Territory", "PS", "PSE"),
                            new Country("Panama", "PA", "PAN"),
                            new Country("Papua New Guinea", "PG", "PNG"),
                            new Country("Paraguay", "PY", "PRY"),
                            new Country("Peru", "PE", "PER"),
                            new Country("Philippines", "PH", "PHL"),
                            new Country("Pitcairn Islands", "PN", "PCN"),
                            new Country("Poland", "PL", "POL"),
                            new Country("Portugal", "PT", "PRT"),
                            new Country("Puerto Rico", "PR", "PRI"),
                            new Country("Qatar", "QA", "QAT"),
                            new Country("Reunion", "RE", "REU"),
                            new Country("Romania", "RO", "ROU"),
                            new Country("Russia", "RU", "RUS"),
                            new Country("Rwanda", "RW", "RWA"),
                            new Country("Saint Helena", "SH", "SHN"),
                            new Country("Saint Kitts and Nevis", "KN", "KNA"),
                            new Country("Saint Lucia", "LC", "LCA"),
                            new Country("Saint Pierre and Miquelon", "PM", "SPM"),
                            new Country("Saint Vincent and the Grenadines", "VC", "VCT"),
                            new Country("Samoa", "WS", "WSM"),
                            new Country("San Marino", "SM", "SMR"),
                            new Country("Sao Tome and Principe", "ST", "STP"),
                            new Country("Saudi Arabia", "SA", "SAU"),
                            new Country("Senegal", "SN", "SEN"),
                            new Country("Serbia", "RS", "SRB"),
                            new Country("Seychelles", "SC", "SYC"),
                            new Country("Sierra Leone", "SL", "SLE"),
                            new Country("Singapore", "SG", "SGP"),
                            new Country("Slovakia", "SK", "SVK"),
                            new Country("Slovenia", "SI", "SVN"),
                            new Country("Solomon Islands", "SB", "SLB"),
                            new Country("Somalia", "SO", "SOM"),
                            new Country("South Africa", "ZA", "ZAF"),
                            new Country("South Georgia & South Sandwich Is.", "GS", "SGS"),
                            new Country("Spain", "ES", "ESP"),
                            new Country("Sri Lanka", "LK", "LKA"),
                            new Country("Sudan", "SD", "SDN"),
                            new Country("Suriname", "SR", "SUR"),
                            new Country("Svalbard", "XR", ""),
                            new Country("Swaziland", "SZ", "SWZ"),
                            new Country("Sweden", "SE", "SWE"),
                            new Country("Switzerland", "CH", "CHE"),
                            new Country("Syria", "SY", "SYR"),
                            new Country("Taiwan", "TW", "TWN"),
                            new Country("Tajikistan", "TJ", "TJK"),
                            new Country("Tanzania", "TZ", "TZA"),
                            new Country("Thailand", "TH", "THA"),
                            new Country("Timor-Leste (East Timor)", "TL", "TLS"),
                            new Country("Togo", "TG", "TGO"),
                            new Country("Tokelau", "TK", "TKL"),
                            new Country("Tonga", "TO", "TON"),
                            new Country("Trinidad and Tobago", "TT", "TTO"),
                            new Country("Tunisia", "TN", "TUN"),
                            new Country("Turkey", "TR", "TUR"),
                            new Country("Turkmenistan", "TM", "TKM"),
                            new Country("Turks and Caicos Islands", "TC", "TCA"),
                            new Country("Tuvalu", "TV", "TUV"),
                            new Country("Uganda", "UG", "UGA"),
                            new Country("Ukraine", "UA", "UKR"),
                            new Country("United Arab Emirates", "AE", "ARE"),
                            new Country("United Kingdom", "GB", "GBR"),
                            new Country("United States", "US", "USA"),
                            new Country("United States Minor Outlying Islands", "UM", "UMI"),
                            new Country("Uruguay", "UY", "URY"),
                            new Country("Uzbekistan", "UZ", "UZB"),
                            new Country("Vanuatu", "VU", "VUT"),
                            new Country("Venezuela", "VE", "VEN"),
                            new Country("Vietnam", "VN", "VNM"),
                            new Country("Virgin Islands", "VI", "VIR"),
                            new Country("Wallis and Futuna", "WF", "WLF"),
                            new Country("Western Sahara", "EH", "ESH"),
                            new Country("Yemen", "YE", "YEM"),
                            new Country("Zambia", "ZM", "ZMB"),
                            new Country("Zimbabwe", "ZW", "ZWE")
                        }.OrderBy(x => x.name)
                    );
                }
                // Every caller gets this same instance, so changes made through one reference are
                // seen through all others until the collection is emptied and replaced on a later
                // read.
                return countries;
            }
        }

        /// <summary>
        /// Gets the name for this country.
        /// </summary>
        public string Name
        {
            // Returned exactly as passed to the constructor, with no formatting or trimming
            // applied.
            get { return this.name; }
        }
    }
}
