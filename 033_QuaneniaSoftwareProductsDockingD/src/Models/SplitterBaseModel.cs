using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>SplitterBase</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class SplitterBaseModel : Windows.Design.Models.ControlModel
	{
		/// <summary>
		/// Returns the property model associated with the <c>SplitterBase.IsHighlighted</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel IsHighlightedProperty
		{
			get
			{
				// Type here binds at compile time to SplitterBaseModel.Type. A derived model that
				// declares its own Type field does not change which identifier this getter uses.
				return new Windows.Design.Models.PropertyModel(Type, "IsHighlighted", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the splitter is currently highlighted."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>SplitterBase.Orientation</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel OrientationProperty
		{
			get
			{
				// This Orientation model is bound to the SplitterBase identifier and is separate
				// from SplitContainerPanelModel.OrientationProperty.
				return new Windows.Design.Models.PropertyModel(Type, "Orientation", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Orientation of the splitter."),
				});
			}
		}

		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new SplitterBaseModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// SplitterBase gets no TypeAttributes here, so this class does not hide it from the
			// toolbox, whereas SplitContainerSplitterModel hides its own type. The new modifier
			// makes For return SplitterBaseModel.
			return For<SplitterBaseModel>(item, i => new SplitterBaseModel(i));
		}

		/// <summary>
		/// Gets or sets the type object that represents the platform type.
		/// </summary>
		/// <value>The type object that represents the platform type.</value>
		public new static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		/// <value>The type identifier object for this type.</value>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "SplitterBase");

		/// <summary>
		/// Initializes a new instance of the <c>SplitterBaseModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected SplitterBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
