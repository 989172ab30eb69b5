namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.Model;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>Design-time model for the SplitContainer class.</summary>
	public class SplitContainerModel : ContentControlModel {

		// Type definition
		/// <summary>Identifies the type for this model.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "SplitContainer");

		/// <summary>Returns the type this model represents.</summary>
		public static Type PlatformType { get ; set ; }

		/// <summary>Returns the attributes to apply to this type.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// Each FeatureAttribute registers a designer feature for this type: the context-menu
			// provider and the placement adapter. Removing one drops that designer behavior, while
			// the toolbox flag only keeps the type out of the toolbox.
			get {
				return new Attribute[] {
					new FeatureAttribute(typeof(SplitContainerContextMenuProvider)),
					new FeatureAttribute(typeof(SplitContainerPlacementAdapter)),
					new ToolboxBrowsableAttribute(false)
				};
			}
		}


		// Additional Commonly Used Properties

		/// <summary>Returns the Orientation property.</summary>
		public static PropertyModel OrientationProperty {
			get {
				// Orientation is the only extra entry and is listed under the common category. Its
				// name string must match the control's property, since nothing here checks it.
				return new PropertyModel(Type, "Orientation", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Orientation of the child element layout.")
				});
			}
		}


		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The target item.</param>
		protected SplitContainerModel(ModelItem item) : base(item) {}

		/// <summary>Returns the instance for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem" />, creating a new one if necessary.</summary>
		/// <param name="item">The item to return the instance for.</param>
		/// <returns>The class instance.</returns>
		public static new SplitContainerModel For(ModelItem item) {
			// The new modifier hides the base For, so callers get a SplitContainerModel. The
			// lambda reaches the protected constructor.
			return ModelBase.For<SplitContainerModel>(item, i => new SplitContainerModel(i));
		}

	}
}
