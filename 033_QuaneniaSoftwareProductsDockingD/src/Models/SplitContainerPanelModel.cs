using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>SplitContainerPanel</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class SplitContainerPanelModel : Windows.Design.Models.PanelModel
	{
		/// <summary>
		/// Returns the property model associated with the <c>SplitContainerPanel.Orientation</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel OrientationProperty
		{
			get
			{
				// This Orientation model is bound to the SplitContainerPanel identifier. It is
				// separate from SplitterBaseModel.OrientationProperty despite the shared name.
				return new Windows.Design.Models.PropertyModel(Type, "Orientation", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Orientation of the child element layout."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>SplitContainerPanel.SlotElements</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel SlotElementsProperty
		{
			get
			{
				// The description presents SlotElements as get-only. This model adds no attribute
				// that enforces that, so any read-only behaviour comes from the runtime property.
				return new Windows.Design.Models.PropertyModel(Type, "SlotElements", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets the collection of slot elements."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>SplitContainerPanel.SlotLength</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel SlotLengthProperty
		{
			get
			{
				// "SlotLength" must match the runtime dependency property name exactly. The string
				// is not checked when the code is compiled.
				return new Windows.Design.Models.PropertyModel(Type, "SlotLength", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the slot length of an attribute."),
				});
			}
		}

		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new SplitContainerPanelModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The new modifier hides the PanelModel version of For, so the result is typed as
			// SplitContainerPanelModel. The lambda is inside the class, so it can call the
			// protected constructor.
			return For<SplitContainerPanelModel>(item, i => new SplitContainerPanelModel(i));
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
				// This hides the inherited TypeAttributes, so reads through this class return only
				// this list. ToolboxBrowsableAttribute(false) keeps SplitContainerPanel out of the
				// toolbox. Each read builds a new array.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		/// <value>The type identifier object for this type.</value>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "SplitContainerPanel");

		/// <summary>
		/// Initializes a new instance of the <c>SplitContainerPanelModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected SplitContainerPanelModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
