using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for a <see cref="GradientStopSliderPanel"/>.
	/// </summary>
	public class GradientStopSliderPanelModel : QuaneniaSoftware.Products.Windows.Design.Models.PanelModel {
		/// <summary>
		/// The type identifier for the <see cref="GradientStopSliderPanelModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "GradientStopSliderPanel");

		/// <summary>
		/// Suppressed because an array is returned. Each read yields a fresh array that callers may
		/// change without effect.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new System.Attribute[] TypeAttributes {
			get {
				// Hides the panel from the toolbox. It declares no property models, so only
				// inherited ones apply.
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
		public static GradientStopSliderPanelModel For(ModelItem item) {
			// Built through the inherited For, since the constructor is protected.
			return For(item, i => new GradientStopSliderPanelModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		protected GradientStopSliderPanelModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
