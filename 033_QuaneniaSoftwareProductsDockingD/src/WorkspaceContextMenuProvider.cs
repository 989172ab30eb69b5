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
	/// The provider for the context menu related to a <see cref="Workspace"/>.
	/// </summary>
	internal class WorkspaceContextMenuProvider : HierarchyNodeContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="WorkspaceContextMenuProvider"/> class.
	/// </summary>
	public WorkspaceContextMenuProvider() : base() {
	}
}
}
