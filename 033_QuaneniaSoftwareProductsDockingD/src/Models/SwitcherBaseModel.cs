using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>SwitcherBase</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class SwitcherBaseModel : Windows.Design.Models.ControlModel
	{
		/// <summary>
		/// Returns the property model associated with the <c>SwitcherBase.Documents</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel DocumentsProperty
		{
			get
			{
				// The descriptions split open windows in two: Documents holds those in the MDI
				// area and ToolWindows holds tool windows outside it. Both are described as
				// get-only collections.
				return new Windows.Design.Models.PropertyModel(Type, "Documents", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets the collection of open documents in the MDI area."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>SwitcherBase.SelectedWindow</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel SelectedWindowProperty
		{
			get
			{
				// This SelectedWindow model is bound to the SwitcherBase identifier. It is
				// separate from DockingWindowContainerBaseModel.SelectedWindowProperty despite the
				// shared name.
				return new Windows.Design.Models.PropertyModel(Type, "SelectedWindow", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DockingWindow that is currently selected."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>SwitcherBase.ToolWindows</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel ToolWindowsProperty
		{
			get
			{
				// "ToolWindows" must match the runtime dependency property name exactly. A rename
				// on SwitcherBase is not caught at compile time.
				return new Windows.Design.Models.PropertyModel(Type, "ToolWindows", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets the collection of open tool windows that are not in the MDI area."),
				});
			}
		}

		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new SwitcherBaseModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// SwitcherBase gets no TypeAttributes here, so this class does not hide it from the
			// toolbox. The new modifier makes For return SwitcherBaseModel, and the lambda can
			// call the protected constructor.
			return For<SwitcherBaseModel>(item, i => new SwitcherBaseModel(i));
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
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "SwitcherBase");

		/// <summary>
		/// Initializes a new instance of the <c>SwitcherBaseModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected SwitcherBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
