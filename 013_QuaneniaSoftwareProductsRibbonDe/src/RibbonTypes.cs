using Microsoft.Windows.Design.Metadata;

namespace QuaneniaSoftware.Products.Ribbon.Design {

	/// <summary>
	/// Provides property identifiers for ribbon types.
	/// </summary>
	internal static class RibbonTypes {

		/// <summary>
		/// Provides property identifiers for the Ribbon type.
		/// </summary>
		public static class Ribbon {

			/// <summary>
			/// SelectedTab.
			/// </summary>
			public static PropertyIdentifier SelectedTab = new PropertyIdentifier(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon), "SelectedTab");

		}
	}
}
