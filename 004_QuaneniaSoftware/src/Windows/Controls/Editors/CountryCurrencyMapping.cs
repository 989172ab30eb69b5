/*
 * Holds a fixed table of country-to-currency code pairs and exposes it as one shared, lazily built
 * collection. Each pair is an instance whose two strings are set once in the constructor and
 * afterwards only read through the CountryCode and CurrencyCode properties. The static Mappings
 * getter is the only place in this class where entries are created. On the first read, or whenever
 * the shared collection has been emptied, it builds a fresh collection from a literal array of
 * pairs whose codes come from ResourceStrings.oHi, sorts them by country code and stores the
 * result in the static field. Later reads return that same instance until it is emptied again.
 */
using System.Linq;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Windows.Controls.Editors {
    #region COUNTRYCURRENCYMAPPING - CLASS

    /// <summary>
    /// Provides mappings between countries and their currencies.
    /// </summary>
    public class CountryCurrencyMapping {

      #region Private Members

      /// <summary>
      /// Country half of the pair. It is set only by the constructor, read only through
      /// CountryCode, and is the key the Mappings query sorts on. It is not unique across the
      /// table. For example, the entries built from oHi(4086) appear three times with different
      /// currency codes, and oHi(3396), oHi(4240) and several others appear twice. A search of
      /// Mappings by country code can therefore match more than one entry, and code that expects a
      /// single currency per country must decide which match to take.
      /// </summary>
      private string countryCode;
      /// <summary>
      /// Currency half of the pair. It is stored exactly as passed to the constructor, with no
      /// check, so it can hold null or an empty string if a caller supplies one. The mapping is
      /// many-to-one in this direction. For example, the currency code from oHi(13700) is paired
      /// with several dozen country codes, and oHi(14700) with about twenty. A reverse lookup from
      /// currency to country usually returns a group of entries rather than one.
      /// </summary>
      private string currencyCode;
      /// <summary>
      /// Shared cache behind Mappings. It is static, so every reader of Mappings gets the same
      /// object. It stays null until the first read of Mappings. After that, the getter replaces it
      /// with a newly built collection whenever its Count is zero. Nothing else in this class
      /// assigns it.
      /// </summary>
      private static QuaneniaSoftware.Windows.DeferrableObservableCollection<CountryCurrencyMapping> mappings;

      #endregion
      
      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="CountryCurrencyMapping"/> class.
      /// </summary>
      /// <param name="countryCode">The(required) country code.</param>
      /// <param name="currencyCode">The(optional) currency code.</param>
      public CountryCurrencyMapping(string countryCode, string currencyCode) {
        // The constructor stores both arguments as given and does not validate them. Although the
        // documentation calls the country code required, a null or empty value is accepted and
        // kept. The class does not override Equals or GetHashCode, so two instances built with the
        // same pair of codes are still distinct objects under reference equality. Contains or
        // Remove on the shared collection therefore only match the exact instance that was added,
        // not another instance with equal codes.
        this.countryCode = countryCode;
        // The class exposes no setters, so these two assignments fix the pair for the lifetime of
        // the object. Code that needs a different currency for a country must create a new
        // instance rather than change an existing one.
        this.currencyCode = currencyCode;
      }

      #endregion

      #region Public Properties

      /// <summary>
      /// Gets the country code.
      /// </summary>
      /// <value>The country code.</value>
      public string CountryCode {
        // Returns the stored country code unchanged. It is the key selector for the orderby clause
        // in Mappings. That clause compares with the default string comparer, which is
        // culture-sensitive and places a null key before every non-null string.
        get { return countryCode; }
      }

      /// <summary>
      /// Gets the currency code.
      /// </summary>
      /// <value>The currency code.</value>
      public string CurrencyCode {
        // Returns the stored currency code unchanged. It can be null or empty when the constructor
        // received such a value, because nothing checks or replaces it.
        get { return currencyCode; }
      }

      /// <summary>
      /// Gets the currency mappings.
      /// </summary>
      /// <value>The mappings.</value>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
      public static QuaneniaSoftware.Windows.DeferrableObservableCollection<CountryCurrencyMapping> Mappings {
        // Reading this property can have side effects: it may allocate a new collection and fill
        // it before returning. Callers get the shared instance itself, not a copy. Any Add, Remove
        // or Clear made through the returned object therefore changes what every later reader
        // sees, until the collection is emptied and rebuilt.
        get {
          // Two states trigger a rebuild. The first is the first read, when the field is still
          // null. The second is any later read after a caller has removed every entry, so Count is
          // zero. Example: a caller clears the list, and the next read finds Count equal to 0,
          // builds a new collection and stores it. A caller that kept a reference to the cleared
          // object keeps that empty object. If only some entries were removed, Count stays above
          // zero, no refill happens, and the reduced list is returned as it is.
          if ((mappings == null) || (mappings.Count == 0)) {
            // A new collection object is created instead of refilling the existing one. Anything a
            // caller attached to the previous instance stays with that instance and does not carry
            // over. The field is assigned before AddRange runs, so the new instance holds the
            // sorted entries only once AddRange returns.
            mappings = new QuaneniaSoftware.Windows.DeferrableObservableCollection<CountryCurrencyMapping>();
            // The array in the from clause is built when this argument is evaluated, so every oHi
            // call runs once per rebuild before AddRange starts. The orderby step is deferred and
            // runs when the sequence is enumerated. Sorting is stable, so entries with equal
            // country codes keep their array order. For example, the three oHi(4086) pairs stay in
            // the order oHi(4094), oHi(13510), oHi(13520). Final order depends on the strings
            // returned, compared under the culture current at enumeration, not on the numeric
            // arguments or array position. A new pair can therefore be added anywhere in the
            // array.
            mappings.AddRange(
              from x in new CountryCurrencyMapping[] {
                new CountryCurrencyMapping(ResourceStrings.oHi(2218), ResourceStrings.oHi(13240)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2262), ResourceStrings.oHi(13250)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2396), ResourceStrings.oHi(13260)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2432), ResourceStrings.oHi(13270)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4498), ResourceStrings.oHi(13280)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11378), ResourceStrings.oHi(13280)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2466), ResourceStrings.oHi(13290)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2548), ResourceStrings.oHi(13300)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2674), ResourceStrings.oHi(13310)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4552), ResourceStrings.oHi(13310)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3844), ResourceStrings.oHi(13310)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6368), ResourceStrings.oHi(13310)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7234), ResourceStrings.oHi(13310)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9514), ResourceStrings.oHi(13310)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9296), ResourceStrings.oHi(13310)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12088), ResourceStrings.oHi(13310)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2706), ResourceStrings.oHi(13320)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2796), ResourceStrings.oHi(13330)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2862), ResourceStrings.oHi(13340)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2900), ResourceStrings.oHi(13350)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2942), ResourceStrings.oHi(13360)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3062), ResourceStrings.oHi(13370)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3098), ResourceStrings.oHi(13380)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3134), ResourceStrings.oHi(13390)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3256), ResourceStrings.oHi(13400)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3312), ResourceStrings.oHi(13410)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3396), ResourceStrings.oHi(13420)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3396), ResourceStrings.oHi(13430)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3516), ResourceStrings.oHi(13440)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3552), ResourceStrings.oHi(13450)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3586), ResourceStrings.oHi(3594)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3672), ResourceStrings.oHi(13460)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3708), ResourceStrings.oHi(13470)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3742), ResourceStrings.oHi(13480)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3776), ResourceStrings.oHi(13490)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3940), ResourceStrings.oHi(13500)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4086), ResourceStrings.oHi(4094)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7830), ResourceStrings.oHi(13510)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4086), ResourceStrings.oHi(13510)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4086), ResourceStrings.oHi(13520)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4240), ResourceStrings.oHi(13530)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4240), ResourceStrings.oHi(13540)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4310), ResourceStrings.oHi(13550)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4348), ResourceStrings.oHi(13560)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4348), ResourceStrings.oHi(13570)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4390), ResourceStrings.oHi(13580)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4420), ResourceStrings.oHi(13590)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4420), ResourceStrings.oHi(13600)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4462), ResourceStrings.oHi(13610)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4636), ResourceStrings.oHi(13620)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4710), ResourceStrings.oHi(13630)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4746), ResourceStrings.oHi(13640)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5412), ResourceStrings.oHi(13640)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5798), ResourceStrings.oHi(13640)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4842), ResourceStrings.oHi(13650)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4878), ResourceStrings.oHi(13660)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4982), ResourceStrings.oHi(13670)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5068), ResourceStrings.oHi(13680)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5138), ResourceStrings.oHi(13690)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2156), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2634), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2754), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2978), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3220), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4586), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4672), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4950), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5100), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5174), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5446), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5648), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5908), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5998), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6586), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6948), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8024), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8058), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8160), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8264), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8338), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8788), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8904), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9416), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9978), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10158), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10296), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10852), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10956), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11044), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11656), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12570), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(13104), ResourceStrings.oHi(13700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5204), ResourceStrings.oHi(13710)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5280), ResourceStrings.oHi(13720)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5528), ResourceStrings.oHi(13730)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5686), ResourceStrings.oHi(13730)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6088), ResourceStrings.oHi(13730)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6664), ResourceStrings.oHi(13730)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6982), ResourceStrings.oHi(13730)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5600), ResourceStrings.oHi(13740)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5718), ResourceStrings.oHi(13750)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5758), ResourceStrings.oHi(13760)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5832), ResourceStrings.oHi(13770)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5866), ResourceStrings.oHi(13780)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6128), ResourceStrings.oHi(13790)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6240), ResourceStrings.oHi(13800)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6280), ResourceStrings.oHi(13810)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6406), ResourceStrings.oHi(13820)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6442), ResourceStrings.oHi(13830)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6474), ResourceStrings.oHi(13840)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6510), ResourceStrings.oHi(13850)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6550), ResourceStrings.oHi(13860)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6620), ResourceStrings.oHi(13870)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10120), ResourceStrings.oHi(13870)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3586), ResourceStrings.oHi(13880)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6696), ResourceStrings.oHi(13880)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6808), ResourceStrings.oHi(13890)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6880), ResourceStrings.oHi(13900)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6916), ResourceStrings.oHi(13910)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7018), ResourceStrings.oHi(13920)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7052), ResourceStrings.oHi(13930)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7084), ResourceStrings.oHi(13940)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7116), ResourceStrings.oHi(13950)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7158), ResourceStrings.oHi(13960)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7196), ResourceStrings.oHi(13970)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7270), ResourceStrings.oHi(13980)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7432), ResourceStrings.oHi(13990)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7490), ResourceStrings.oHi(14000)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7524), ResourceStrings.oHi(14010)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7574), ResourceStrings.oHi(14020)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7616), ResourceStrings.oHi(14030)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7702), ResourceStrings.oHi(14040)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7738), ResourceStrings.oHi(14050)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7870), ResourceStrings.oHi(14060)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7906), ResourceStrings.oHi(14070)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7942), ResourceStrings.oHi(14080)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7982), ResourceStrings.oHi(14090)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8090), ResourceStrings.oHi(14100)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8126), ResourceStrings.oHi(14110)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5032), ResourceStrings.oHi(14110)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8222), ResourceStrings.oHi(14120)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8380), ResourceStrings.oHi(14130)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8540), ResourceStrings.oHi(8548)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8606), ResourceStrings.oHi(14140)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8644), ResourceStrings.oHi(14150)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8676), ResourceStrings.oHi(14160)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8830), ResourceStrings.oHi(14170)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8944), ResourceStrings.oHi(14180)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8982), ResourceStrings.oHi(14190)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9016), ResourceStrings.oHi(14200)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9050), ResourceStrings.oHi(14210)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9050), ResourceStrings.oHi(14220)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9088), ResourceStrings.oHi(14230)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9130), ResourceStrings.oHi(14240)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9166), ResourceStrings.oHi(14250)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9332), ResourceStrings.oHi(14260)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9372), ResourceStrings.oHi(14270)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3634), ResourceStrings.oHi(14280)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9450), ResourceStrings.oHi(14280)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10918), ResourceStrings.oHi(14280)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9482), ResourceStrings.oHi(14290)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4208), ResourceStrings.oHi(14300)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9588), ResourceStrings.oHi(14300)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9544), ResourceStrings.oHi(14300)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10016), ResourceStrings.oHi(14300)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11802), ResourceStrings.oHi(14300)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9618), ResourceStrings.oHi(14310)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9652), ResourceStrings.oHi(14320)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9682), ResourceStrings.oHi(14330)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9790), ResourceStrings.oHi(14340)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9834), ResourceStrings.oHi(14350)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9872), ResourceStrings.oHi(14360)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9906), ResourceStrings.oHi(14370)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10228), ResourceStrings.oHi(14380)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10260), ResourceStrings.oHi(14390)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10332), ResourceStrings.oHi(14400)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10366), ResourceStrings.oHi(14410)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10424), ResourceStrings.oHi(14420)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10458), ResourceStrings.oHi(14430)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10504), ResourceStrings.oHi(14440)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10556), ResourceStrings.oHi(14450)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10598), ResourceStrings.oHi(14460)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10630), ResourceStrings.oHi(14470)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10664), ResourceStrings.oHi(14480)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10704), ResourceStrings.oHi(14490)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10814), ResourceStrings.oHi(14500)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11002), ResourceStrings.oHi(14510)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11116), ResourceStrings.oHi(14520)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11154), ResourceStrings.oHi(14530)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11198), ResourceStrings.oHi(14540)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11262), ResourceStrings.oHi(14550)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11306), ResourceStrings.oHi(14560)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11440), ResourceStrings.oHi(14570)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11480), ResourceStrings.oHi(14580)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11724), ResourceStrings.oHi(14590)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11766), ResourceStrings.oHi(14600)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11892), ResourceStrings.oHi(14610)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11928), ResourceStrings.oHi(14620)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11960), ResourceStrings.oHi(14630)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11994), ResourceStrings.oHi(14640)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12054), ResourceStrings.oHi(14650)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12122), ResourceStrings.oHi(14660)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12200), ResourceStrings.oHi(14670)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12236), ResourceStrings.oHi(14680)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12270), ResourceStrings.oHi(14690)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2598), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3482), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4914), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5364), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6778), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11306), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6158), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6474), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8434), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8746), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9652), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10060), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(10190), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11550), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11846), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12364), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12412), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12812), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12874), ResourceStrings.oHi(14700)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12412), ResourceStrings.oHi(14710)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12448), ResourceStrings.oHi(14720)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12448), ResourceStrings.oHi(14730)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12490), ResourceStrings.oHi(14740)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12744), ResourceStrings.oHi(14750)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12912), ResourceStrings.oHi(14760)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12948), ResourceStrings.oHi(14770)),
                new CountryCurrencyMapping(ResourceStrings.oHi(13036), ResourceStrings.oHi(14780)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4278), ResourceStrings.oHi(14790)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4010), ResourceStrings.oHi(14790)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4042), ResourceStrings.oHi(14790)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5478), ResourceStrings.oHi(14790)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5964), ResourceStrings.oHi(14790)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11580), ResourceStrings.oHi(14790)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2360), ResourceStrings.oHi(14800)),
                new CountryCurrencyMapping(ResourceStrings.oHi(2322), ResourceStrings.oHi(14800)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4784), ResourceStrings.oHi(14800)),
                new CountryCurrencyMapping(ResourceStrings.oHi(5564), ResourceStrings.oHi(14800)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7334), ResourceStrings.oHi(14800)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7782), ResourceStrings.oHi(14800)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8872), ResourceStrings.oHi(14800)),
                new CountryCurrencyMapping(ResourceStrings.oHi(12656), ResourceStrings.oHi(14800)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3166), ResourceStrings.oHi(14810)),
                new CountryCurrencyMapping(ResourceStrings.oHi(3024), ResourceStrings.oHi(14810)),
                new CountryCurrencyMapping(ResourceStrings.oHi(4162), ResourceStrings.oHi(14810)),
                new CountryCurrencyMapping(ResourceStrings.oHi(6206), ResourceStrings.oHi(14810)),
                new CountryCurrencyMapping(ResourceStrings.oHi(8570), ResourceStrings.oHi(14810)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9246), ResourceStrings.oHi(14810)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11080), ResourceStrings.oHi(14810)),
                new CountryCurrencyMapping(ResourceStrings.oHi(11686), ResourceStrings.oHi(14810)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9214), ResourceStrings.oHi(14820)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9736), ResourceStrings.oHi(14820)),
                new CountryCurrencyMapping(ResourceStrings.oHi(13004), ResourceStrings.oHi(14820)),
                new CountryCurrencyMapping(ResourceStrings.oHi(13068), ResourceStrings.oHi(14830)),
                new CountryCurrencyMapping(ResourceStrings.oHi(7942), ResourceStrings.oHi(14840)),
                new CountryCurrencyMapping(ResourceStrings.oHi(9166), ResourceStrings.oHi(14840)),
                new CountryCurrencyMapping(ResourceStrings.oHi(13150), ResourceStrings.oHi(14840)),
                new CountryCurrencyMapping(ResourceStrings.oHi(13184), ResourceStrings.oHi(14850)),
                new CountryCurrencyMapping(ResourceStrings.oHi(13222), ResourceStrings.oHi(14860)),
              }
              orderby x.CountryCode
              select x
            );
          }
          // Returns the shared field, either just built or kept from an earlier read. Repeated
          // reads return the same object until it is emptied, so it is a live list rather than a
          // snapshot of the table.
          return mappings;
        }
      }
      
      #endregion

    }

    #endregion
}
