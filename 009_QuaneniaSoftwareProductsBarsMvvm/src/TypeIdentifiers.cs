using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Bars.Mvvm.Design;

/// <summary>
/// Defines a helper class that contains useful information for identifying types.
/// </summary>
public static class TypeIdentifiers
{
	/// <summary>
	/// Gets the <see cref="TypeIdentifier"/> for the <see cref="SymbolPresenter"/> class.
	/// </summary>
	public static readonly TypeIdentifier SymbolPresenter = new ("QuaneniaSoftware.Windows.Controls.Bars.Mvvm.SymbolPresenter");

	/// <summary>
	/// Gets the <see cref="TypeIdentifier"/> for the <see cref="TextStylePresenter"/> class.
	/// </summary>
	public static readonly TypeIdentifier TextStylePresenter = new ("QuaneniaSoftware.Windows.Controls.Bars.Mvvm.TextStylePresenter");
}
