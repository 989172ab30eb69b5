using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for a <see cref="GradientStopThumb"/>.
	/// </summary>
	public class GradientStopThumbModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {
		/// <summary>
		/// The type identifier for the <see cref="GradientStopThumbModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "GradientStopThumb");

		/// <summary>
		/// Provides a property model for the <see cref="GradientStopThumbModel.IsDragging"/> property.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsDraggingProperty {
			// IsDragging and IsDraggingToRemove are separate entries, and the model does not make
			// one imply the other.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsDragging",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the thumb is being dragged by a pointer.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for the <see cref="GradientStopThumbModel.IsDraggingToRemove"/> property.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsDraggingToRemoveProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsDraggingToRemove",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the thumb is being dragged by a pointer into a location where it will be removed.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for the <see cref="GradientStopThumbModel.IsSelected"/> property.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsSelectedProperty {
			// IsSelected is modeled independently of the two dragging flags.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsSelected",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the thumb is currently selected.")
					}
				);
			}
		}


		/// <summary>
		/// Suppressed because an array is returned. A fresh array is built on every read.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new System.Attribute[] TypeAttributes {
			get {
				// Keeps the thumb out of the toolbox, even though it still exposes its own
				// property models.
				return new System.Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// Returns a model for the specific <see cref="ModelItem"/>
		/// </summary>
		/// <param name="item">The item to get a model for</param>
		/// <returns>The design-time model</returns>
		public static GradientStopThumbModel For(ModelItem item) {
			// The factory lambda is the only shown call to the protected constructor.
			return For(item, i => new GradientStopThumbModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		protected GradientStopThumbModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
