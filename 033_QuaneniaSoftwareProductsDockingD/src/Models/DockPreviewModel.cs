using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>DockPreview</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class DockPreviewModel : Windows.Design.Models.ControlModel
	{
		/// <summary>
		/// Returns the property model associated with the <c>DockPreview.Geometry</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel GeometryProperty
		{
			get
			{
				// "Geometry" must match the runtime dependency property name on DockPreview. The
				// string is not checked at compile time.
				return new Windows.Design.Models.PropertyModel(Type, "Geometry", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the preview geometry."),
				});
			}
		}

		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new DockPreviewModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The lambda sits inside the class, so it can reach the protected constructor. The new
			// modifier makes the result DockPreviewModel instead of the base model type.
			return For<DockPreviewModel>(item, i => new DockPreviewModel(i));
		}

		/// <summary>
		/// Gets or sets the type object that represents the platform type.
		/// </summary>
		/// <value>The type object that represents the platform type.</value>
		public new static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the custom attributes for this type.
		/// </summary>
		/// <value>An array of <see cref="System.Attribute"/> objects representing the custom attributes.</value>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes
		{
			get
			{
				// ToolboxBrowsableAttribute(false) keeps DockPreview, an internal helper control,
				// out of the toolbox. A new array is returned on every read, so changes a caller
				// makes to it never reach other callers. CA1819 warns about exactly that risk.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		/// <value>The type identifier object for this type.</value>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockPreview");

		/// <summary>
		/// Initializes a new instance of the <c>DockPreviewModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected DockPreviewModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
