namespace QuaneniaSoftware.Products.Bars.Design.Models {
  using QuaneniaSoftware.Products.Windows.Design.Models;
  using Microsoft.Windows.Design;
  using Microsoft.Windows.Design.Metadata;
  using Microsoft.Windows.Design.Model;
  using System;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Manages the design-time editing experience for the <see cref="BarMenuSeparator"/> type.
  /// </summary>
  public class BarMenuSeparatorModel : SeparatorModel {

	#region Static Fields

	/// <summary>
	/// The <see cref="TypeIdentifier"/> for the  type.
	/// </summary>
	public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarMenuSeparator");

	#endregion

	#region Constructors

	/// <inheritdoc/>
	protected BarMenuSeparatorModel(ModelItem item) : base(item) {
	}

	#endregion

	#region Public Methods

	/// <summary>
	/// Gets the instance of the model element for the specified <see cref="ModelItem"/>.
	/// </summary>
	/// <param name="item">The <see cref="ModelItem"/> to retrieve an the model element for.</param>
	/// <returns>The <see cref="BarMenuSeparatorModel"/> associated with the model item.</returns>
	public static BarMenuSeparatorModel For(ModelItem item) {
	  // This model declares no PropertyModel entries, so the file needs no System.ComponentModel
	  // import. The lambda lets the inherited For build a BarMenuSeparatorModel despite the
	  // protected constructor.
	  return For(item, i => new BarMenuSeparatorModel(i));
	}

	#endregion

	#region Public Static Properties

	/// <summary>
	/// Gets or sets the platform-specific type identifier.
	/// </summary>
	public static Type PlatformType { get; set; }
	/// <summary>
	/// Gets the attributes for the model <see cref="Type"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
	public static Attribute[] TypeAttributes {
	  // A new array is returned on every read, and ToolboxBrowsable(false) hides BarMenuSeparator
	  // from the designer toolbox.
	  get {
		return new Attribute[] {
		  new ToolboxBrowsableAttribute(false),
		};
	  }
	}

	#endregion

  }
}
