using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using System.Windows.Threading;

namespace QuaneniaSoftware.Products.Bars.Design {
	/// <summary>
	/// Provides the attribute tables for the <c>Bars</c> assembly.
	/// </summary>
	public partial class AttributeTableProvider : AttributeTableProviderBase {
	}
}
