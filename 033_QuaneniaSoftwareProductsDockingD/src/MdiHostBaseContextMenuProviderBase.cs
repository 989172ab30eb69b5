using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Products.Docking.Design.Models;

namespace QuaneniaSoftware.Products.Docking.Design {
	/// <summary>
	/// The provider for the context menu related to a MDI host.
	/// </summary>
	internal abstract class MdiHostBaseContextMenuProviderBase : HierarchyNodeContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="MdiHostBaseContextMenuProviderBase"/> class.
	/// </summary>
	protected MdiHostBaseContextMenuProviderBase() : base() {
	}
}
}
