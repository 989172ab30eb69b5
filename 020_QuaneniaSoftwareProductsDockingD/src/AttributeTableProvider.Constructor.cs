using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Docking.Design {
	public partial class AttributeTableProvider : AttributeTableProviderBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="AttributeTableProvider"/> class.
		/// </summary>
		public AttributeTableProvider() {
		}
	}
}
