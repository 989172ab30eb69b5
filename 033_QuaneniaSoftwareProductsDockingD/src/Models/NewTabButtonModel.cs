using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>NewTabButton</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class NewTabButtonModel : Windows.Design.Models.ButtonModel
	{
		/// <summary>
		/// Returns the property model associated with the <c>NewTabButton.CornerRadius</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel CornerRadiusProperty
		{
			get
			{
				// "CornerRadius" must match the NewTabButton dependency property name. A rename on
				// the runtime side is not caught by the compiler. This model derives from
				// ButtonModel, so its button property models are still reached through the base
				// class.
				return new Windows.Design.Models.PropertyModel(Type, "CornerRadius", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the corner radius of the button border, relative to a top-facing tab."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>NewTabButton.IsContentHorizontal</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel IsContentHorizontalProperty
		{
			get
			{
				return new Windows.Design.Models.PropertyModel(Type, "IsContentHorizontal", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the content layout is in a horizontal orientation."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>NewTabButton.TabStripPlacement</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel TabStripPlacementProperty
		{
			get
			{
				// This TabStripPlacement model is bound to the NewTabButton identifier. It is
				// separate from the one on DockingWindowContainerBaseModel, even though both share
				// the name.
				return new Windows.Design.Models.PropertyModel(Type, "TabStripPlacement", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the side upon which the tabstrip is placed."),
				});
			}
		}

		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new NewTabButtonModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The new modifier hides the ButtonModel version of For, so callers get a
			// NewTabButtonModel. The lambda inside the class can reach the protected constructor.
			return For<NewTabButtonModel>(item, i => new NewTabButtonModel(i));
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
		public static new Attribute[] TypeAttributes
		{
			get
			{
				// This hides the inherited TypeAttributes, so a read through this class returns
				// only ToolboxBrowsableAttribute(false), which keeps NewTabButton out of the
				// toolbox. A fresh array on every read means a caller's changes stay local.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		/// <value>The type identifier object for this type.</value>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "NewTabButton");

		/// <summary>
		/// Initializes a new instance of the <c>NewTabButtonModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected NewTabButtonModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
