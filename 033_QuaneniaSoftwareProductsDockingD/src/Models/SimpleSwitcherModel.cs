namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>Design-time model for the SimpleSwitcher class.</summary>
	public class SimpleSwitcherModel : SwitcherBaseModel {

		// Type definition
		/// <summary>Identifies the type for this model.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "SimpleSwitcher");

		/// <summary>Returns the type this model represents.</summary>
		public static Type PlatformType { get ; set; }

		/// <summary>Returns the attributes to apply to this type.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// A new array is built on each read, and only the toolbox flag is set. No property
			// entries or features are declared for this switcher.
			get {
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}


		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The target item.</param>
		protected SimpleSwitcherModel(ModelItem item) : base(item) {}

		/// <summary>Returns the instance for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem" />, creating a new one if necessary.</summary>
		/// <param name="item">The item to return the instance for.</param>
		/// <returns>The class instance.</returns>
		public static new SimpleSwitcherModel For(ModelItem item) {
			// The new modifier hides the base For, so this returns a SimpleSwitcherModel. The
			// lambda is the only public route to the protected constructor.
			return ModelBase.For<SimpleSwitcherModel>(item, i => new SimpleSwitcherModel(i));
		}

	}
}
