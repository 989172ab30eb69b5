/*
 * Returns the brush template for brush-kind ResourceDefinition or ThemeAssetResource items.
 * Everything else gets the string template, including null items and other kinds.
 */
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.ThemeDesigner.Models;

namespace QuaneniaSoftware.ThemeDesigner.Views {
	public class ResourceCellTemplateSelector : DataTemplateSelector {
		public DataTemplate BrushResourceDataTemplate { get; set; }
		public DataTemplate StringResourceDataTemplate { get; set; }

		public override DataTemplate SelectTemplate(object item, DependencyObject container) {
			// The two types expose their kind through different properties, ResourceKind and Kind,
			// so each is checked separately.
			if (item is ResourceDefinition resourceDefinition) {
				if (resourceDefinition.ResourceKind == ResourceKind.Brush)
					return this.BrushResourceDataTemplate;
			} else if (item is ThemeAssetResource assetResource) {
				if (assetResource.Kind == ResourceKind.Brush)
					return this.BrushResourceDataTemplate;
			}


			return this.StringResourceDataTemplate;
		}
	}
}
