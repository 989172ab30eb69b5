using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>DockingWindowContainerBase</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class DockingWindowContainerBaseModel : Windows.Design.Models.ControlModel
	{
		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.CanTabsCloseOnMiddleClick</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel CanTabsCloseOnMiddleClickProperty
		{
			// Each read builds a new PropertyModel and a new attribute array, so two reads never
			// return the same instance. Callers that cache or compare these models should not rely
			// on reference identity.
			get
			{
				// The name string has to match the dependency property name on
				// DockingWindowContainerBase exactly. It is looked up through Type when used, so
				// the compiler does not catch a rename of the runtime property.
				return new Windows.Design.Models.PropertyModel(Type, "CanTabsCloseOnMiddleClick", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether tabs can close when a middle-click is performed over them."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.HasTabImages</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel HasTabImagesProperty
		{
			get
			{
				// Type is declared further down. It is still set before this getter runs, because
				// a static readonly initializer runs before any static member of the class is
				// first used.
				return new Windows.Design.Models.PropertyModel(Type, "HasTabImages", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether tabs display an embedded image when one is available."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.IsTabLayoutAnimationEnabled</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel IsTabLayoutAnimationEnabledProperty
		{
			get
			{
				// Every property in this class uses CommonPropertiesCategoryName, so they all fall
				// under one category in the designer's property view.
				return new Windows.Design.Models.PropertyModel(Type, "IsTabLayoutAnimationEnabled", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether animation effects should be applied during tab layout, such as when tabs are added or removed."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.MaxTabExtent</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel MaxTabExtentProperty
		{
			get
			{
				return new Windows.Design.Models.PropertyModel(Type, "MaxTabExtent", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the maximum extent of a tab."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.MinTabExtent</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel MinTabExtentProperty
		{
			get
			{
				return new Windows.Design.Models.PropertyModel(Type, "MinTabExtent", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the minimum extent of a tab."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.SelectedWindow</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel SelectedWindowProperty
		{
			get
			{
				// SwitcherBaseModel also exposes a SelectedWindow property model. The two are
				// bound to different type identifiers, so they describe separate properties even
				// though the name is the same.
				return new Windows.Design.Models.PropertyModel(Type, "SelectedWindow", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DockingWindow that is currently selected in the container."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.TabControlStyle</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel TabControlStyleProperty
		{
			get
			{
				return new Windows.Design.Models.PropertyModel(Type, "TabControlStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Style to use for the contained TabControl."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.TabItemContainerStyle</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel TabItemContainerStyleProperty
		{
			get
			{
				return new Windows.Design.Models.PropertyModel(Type, "TabItemContainerStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Style to use for rendering the tab item containers."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.TabOverflowBehavior</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel TabOverflowBehaviorProperty
		{
			get
			{
				return new Windows.Design.Models.PropertyModel(Type, "TabOverflowBehavior", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the TabOverflowBehavior that indicates the logic to use in tab overflow scenarios."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.TabStripPlacement</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel TabStripPlacementProperty
		{
			get
			{
				// NewTabButtonModel has its own TabStripPlacement model bound to the NewTabButton
				// identifier. A change to one does not carry over to the other.
				return new Windows.Design.Models.PropertyModel(Type, "TabStripPlacement", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Side indicating the side upon which the tabs are located."),
				});
			}
		}

		/// <summary>
		/// Returns the property model associated with the <c>DockingWindowContainerBase.Windows</c> dependency property.
		/// </summary>
		public static Windows.Design.Models.PropertyModel WindowsProperty
		{
			get
			{
				// "Windows" is the name of the runtime property. It has no link to the
				// Windows.Design.Models namespace prefix used in the type names here.
				return new Windows.Design.Models.PropertyModel(Type, "Windows", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the collection of child DockingWindow objects."),
				});
			}
		}

		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new DockingWindowContainerBaseModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The factory lambda is written inside this class, so it can call the protected
			// constructor. Other code can only get a model through For. The new modifier hides the
			// inherited For so the result is typed as DockingWindowContainerBaseModel.
			return For<DockingWindowContainerBaseModel>(item, i => new DockingWindowContainerBaseModel(i));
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
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockingWindowContainerBase");

		/// <summary>
		/// Initializes a new instance of the <c>DockingWindowContainerBaseModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected DockingWindowContainerBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
