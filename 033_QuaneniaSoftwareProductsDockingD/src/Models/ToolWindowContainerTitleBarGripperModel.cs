namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>Design-time model for the ToolWindowContainerTitleBarGripper class.</summary>
	public class ToolWindowContainerTitleBarGripperModel : DecoratorModel {

		// Type definition
		/// <summary>Identifies the type for this model.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "ToolWindowContainerTitleBarGripper");

		/// <summary>Returns the type this model represents.</summary>
		public static Type PlatformType { get ; set; }

		/// <summary>Returns the attributes to apply to this type.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// A new array is built on each read, so the returned attributes cannot be altered for
			// later readers. The only effect is keeping the type out of the toolbox.
			get {
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}


		// Additional Commonly Used Properties

		/// <summary>Returns the Foreground property.</summary>
		public static PropertyModel ForegroundProperty {
			get {
				// Foreground is the only property listed for the gripper. Its name is a plain
				// string tied to the type identifier, and nothing here checks it against the
				// control.
				return new PropertyModel(Type, "Foreground", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Brush to use for rendering the foreground.")
				});
			}
		}


		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The target item.</param>
		protected ToolWindowContainerTitleBarGripperModel(ModelItem item) : base(item) {}

		/// <summary>Returns the instance for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem" />, creating a new one if necessary.</summary>
		/// <param name="item">The item to return the instance for.</param>
		/// <returns>The class instance.</returns>
		public static new ToolWindowContainerTitleBarGripperModel For(ModelItem item) {
			// The lambda is the factory passed to ModelBase.For. The new modifier hides the base
			// For so callers receive this model type.
			return ModelBase.For<ToolWindowContainerTitleBarGripperModel>(item, i => new ToolWindowContainerTitleBarGripperModel(i));
		}

	}
}
