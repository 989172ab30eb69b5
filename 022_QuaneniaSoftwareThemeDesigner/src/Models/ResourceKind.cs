namespace QuaneniaSoftware.ThemeDesigner.Models {
	/// <summary>
	/// Indicates a kind of value containing by an <see cref="Models.IResource"/>.
	/// </summary>
	public enum ResourceKind {
		/// <summary>Indicates a resource containing a <see cref="System.Windows.Media.Brush"/>.</summary>
		Brush,
		/// <summary>Indicates a resource containing a <see cref="System.Boolean"/>.</summary>
		Boolean,
		/// <summary>Indicates a resource containing a <see cref="Models.BulletChromeBorderStyle"/>.</summary>
		BulletChromeBorderStyle,
		/// <summary>Indicates a resource containing a <see cref="Models.BulletChromeRelativeSize"/>.</summary>
		BulletChromeRelativeSize,
		/// <summary>Indicates a resource containing a <see cref="System.Windows.CornerRadius"/>.</summary>
		CornerRadius,
		/// <summary>Indicates a resource containing a <see cref="System.Double"/>.</summary>
		Double,
		/// <summary>Indicates a resource containing a <see cref="Models.ElementChromeBorderStyle"/>.</summary>
		ElementChromeBorderStyle,
		/// <summary>Indicates a resource containing a <see cref="System.Windows.Media.FontFamily"/>.</summary>
		FontFamily,
		/// <summary>Indicates a resource containing a <see cref="System.Windows.FontStyle"/>.</summary>
		FontStyle,
		/// <summary>Indicates a resource containing a <see cref="System.Windows.FontWeight"/>.</summary>
		FontWeight,
		/// <summary>Indicates a resource containing a <see cref="System.Int32"/>.</summary>
		Int32,
		/// <summary>Indicates a resource containing a <see cref="System.String"/>.</summary>
		String,
		/// <summary>Indicates a resource containing a <see cref="System.Windows.Thickness"/>.</summary>
		Thickness
	}
}
