using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for a <see cref="HueRing"/>.
	/// </summary>
	public class HueRingModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {
		/// <summary>
		/// The type identifier for the <see cref="HueRingModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "HueRing");

		/// <summary>
		/// Provides a property model for the <see cref="HueRingModel.Length"/> property.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel LengthProperty {
			// Length is exposed by name only, and the model puts no range on it.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"Length",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The length of the ring.")
					}
				);
			}
		}


		/// <summary>
		/// Suppressed because an array is returned. Each read builds a new one, so callers cannot
		/// change a shared copy.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new System.Attribute[] TypeAttributes {
			get {
				// Hides the ring from the toolbox.
				return new System.Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		public static HueRingModel For(ModelItem item) {
			// Instances come through the inherited For, since the constructor is protected.
			return For(item, i => new HueRingModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		protected HueRingModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
