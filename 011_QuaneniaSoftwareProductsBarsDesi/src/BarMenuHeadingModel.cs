namespace QuaneniaSoftware.Products.Bars.Design.Models {
  using QuaneniaSoftware.Products.Windows.Design.Models;
  using Microsoft.Windows.Design;
  using Microsoft.Windows.Design.Metadata;
  using Microsoft.Windows.Design.Model;
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Manages the design-time editing experience for the <see cref="BarMenuHeading"/> type.
  /// </summary>
  public class BarMenuHeadingModel : MenuItemModel {

	#region Static Fields

	/// <summary>
	/// The <see cref="TypeIdentifier"/> for the  type.
	/// </summary>
	public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarMenuHeading");

	#endregion

	#region Constructors

	/// <inheritdoc/>
	protected BarMenuHeadingModel(ModelItem item) : base(item) {
	}

	#endregion

	#region Public Properties

	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuHeading.LabelProperty"/>.
	/// </summary>
	public static PropertyModel LabelProperty {
	  // Label is the only property this model declares. It is registered under BarMenuHeading's
	  // own TypeIdentifier, so it is separate from the Label entries on the gallery item and menu
	  // item models.
	  get { return new PropertyModel(Type, "Label", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display.")); }
	}

	#endregion

	#region Public Methods

	/// <summary>
	/// Gets the instance of the model element for the specified <see cref="ModelItem"/>.
	/// </summary>
	/// <param name="item">The <see cref="ModelItem"/> to retrieve an the model element for.</param>
	/// <returns>The <see cref="BarMenuHeadingModel"/> associated with the model item.</returns>
	public static BarMenuHeadingModel For(ModelItem item) {
	  // The lambda lets the inherited For create a BarMenuHeadingModel, which outside code cannot
	  // do because the constructor is protected.
	  return For(item, i => new BarMenuHeadingModel(i));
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
	  // The array is new on every read. ToolboxBrowsable(false) hides BarMenuHeading from the
	  // toolbox.
	  get {
		return new Attribute[] {
		  new ToolboxBrowsableAttribute(false),
		};
	  }
	}

	#endregion

  }
}
