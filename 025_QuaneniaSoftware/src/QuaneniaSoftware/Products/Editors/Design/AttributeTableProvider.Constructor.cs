using QuaneniaSoftware.Products.Editors.Design;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Editors.Design {
	/// <summary>
	/// Represents an implementation of <see cref="AttributeTableProviderBase"/> for Blend and Visual Studio attribute tables when the SDK is referenced in the project.
	/// </summary>
	public partial class AttributeTableProvider : AttributeTableProviderBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="AttributeTableProvider"/> class.
		/// </summary>
		public AttributeTableProvider()
			: base() {
		}
	}
}
