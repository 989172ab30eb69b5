using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents properties related to adapting the parent layout.
	/// </summary>
	internal class WorkspaceParentAdapter : ContentControlParentAdapter<Workspace> {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="WorkspaceParentAdapter"/> class.
	/// </summary>
	public WorkspaceParentAdapter() : base() {
	}
}
}
