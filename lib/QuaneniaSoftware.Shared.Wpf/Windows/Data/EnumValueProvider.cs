// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Data {
	using System;
	using System.Linq;

	/// <summary>
	/// Provides the values of an enumeration type, such as for binding a list of choices.
	/// </summary>
	public class EnumValueProvider {

		private Type enumType;

		/// <summary>
		/// Initializes a new instance of the <see cref="EnumValueProvider"/> class.
		/// </summary>
		/// <param name="enumType">The enumeration type.</param>
		public EnumValueProvider(Type enumType) {
			if (enumType == null)
				throw new ArgumentNullException("enumType");
			if (!enumType.IsEnum)
				throw new ArgumentException("The type must be an enumeration.", "enumType");
			this.enumType = enumType;
		}

		/// <summary>
		/// Gets a new array of the enumeration's values, in their declared order.
		/// </summary>
		public Enum[] EnumValues {
			get { return Enum.GetValues(enumType).Cast<Enum>().ToArray(); }
		}
	}
}
