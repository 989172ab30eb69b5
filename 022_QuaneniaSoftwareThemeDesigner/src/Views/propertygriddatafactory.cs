/*
 * Takes the models from the base type-descriptor factory. When every top-level model is a
 * category, it moves the General, Color Palette and Grayscale Palette categories to the front.
 */
using System.Collections.Generic;
using System.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Windows.Controls.Grids.PropertyData;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.ThemeDesigner.Views {
	public class PropertyGridDataFactory : TypeDescriptorFactory {
		public override IList<IDataModel> GetDataModels(IDataFactoryRequest request) {
			var result = base.GetDataModels(request);
			if (result != null) {
				// Move some categories to top (if present)
				if (result.All(m => m is ICategoryModel)) {
					// ToDictionary throws if two categories share a display name.
					var categoriesByDisplayName = result.ToDictionary(m => m.DisplayName);
					categoriesByDisplayName.TryGetValue("General", out var generalCategory);
					categoriesByDisplayName.TryGetValue("Color Palette", out var colorPaletteCategory);
					categoriesByDisplayName.TryGetValue("Grayscale Palette", out var colorGrayscalePalette);
					// Each category that is found is moved to index 0, in reverse of the wanted
					// order. The result is General, Color Palette, Grayscale Palette, then the
					// rest in their original order. Missing categories are skipped.
					if (colorGrayscalePalette != null) {
						result.Remove(colorGrayscalePalette);
						result.Insert(0, colorGrayscalePalette);
					}
					if (colorPaletteCategory != null) {
						result.Remove(colorPaletteCategory);
						result.Insert(0, colorPaletteCategory);
					}
					if (generalCategory != null) {
						result.Remove(generalCategory);
						result.Insert(0, generalCategory);
					}
				}
			}
			return result;
		}
	}
}
