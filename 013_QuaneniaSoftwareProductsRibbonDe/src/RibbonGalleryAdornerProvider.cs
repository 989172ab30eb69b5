/*
 * Supplies gallery behaviour under "RibbonGallery Tasks". Moves use a GroupChildMoveTask, like the
 * row panel and stack panel providers, and the task pane is a RibbonGalleryTaskPane.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;

	internal class RibbonGalleryAdornerProvider : PrimarySelectionAdornerProviderBase {

		public RibbonGalleryAdornerProvider()
			: base("RibbonGallery Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new GroupChildMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new RibbonGalleryTaskPane(this.Context, item);
		}
	}
}
