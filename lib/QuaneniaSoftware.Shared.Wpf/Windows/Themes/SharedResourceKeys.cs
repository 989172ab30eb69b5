// Stand-in for the shared library's resource keys, which this repository lacks: only the keys its callers use.
namespace QuaneniaSoftware.Windows.Themes {
	using System.Windows;

	/// <summary>
	/// Represents the resource keys for the shared styles.
	/// </summary>
	public static class SharedResourceKeys {

		private static ComponentResourceKey menuHeadingStyleKey;

		/// <summary>Gets the <see cref="ResourceKey"/> of the style for a menu heading.</summary>
		public static ResourceKey MenuHeadingStyleKey {
			get {
				if (menuHeadingStyleKey == null)
					menuHeadingStyleKey = new ComponentResourceKey(typeof(SharedResourceKeys), "MenuHeadingStyleKey");
				return menuHeadingStyleKey;
			}
		}
	}
}
