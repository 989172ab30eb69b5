// Stand-in for the generated theme asset keys (the Theme Designer writes the full file), which this repository lacks: a few keys the theme asset dictionaries use.
namespace QuaneniaSoftware.Windows.Themes {
	using System.Windows;

	/// <summary>
	/// Represents the resource keys for the theme assets.
	/// </summary>
	public static partial class AssetResourceKeys {

		private static ComponentResourceKey buttonBackgroundNormalBrushKey;
		private static ComponentResourceKey buttonBorderNormalBrushKey;

		/// <summary>
		/// Gets the <see cref="ResourceKey"/> for a theme asset.
		/// </summary>
		public static ResourceKey ButtonBackgroundNormalBrushKey {
			get {
				if (buttonBackgroundNormalBrushKey == null)
					buttonBackgroundNormalBrushKey = new ComponentResourceKey(typeof(AssetResourceKeys), "ButtonBackgroundNormalBrushKey");
				return buttonBackgroundNormalBrushKey;
			}
		}

		/// <summary>
		/// Gets the <see cref="ResourceKey"/> for a theme asset.
		/// </summary>
		public static ResourceKey ButtonBorderNormalBrushKey {
			get {
				if (buttonBorderNormalBrushKey == null)
					buttonBorderNormalBrushKey = new ComponentResourceKey(typeof(AssetResourceKeys), "ButtonBorderNormalBrushKey");
				return buttonBorderNormalBrushKey;
			}
		}
	}
}
