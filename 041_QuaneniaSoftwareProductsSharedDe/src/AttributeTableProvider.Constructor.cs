using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Shared.Design {
	/// <summary>
	/// Provides a table of attributes for Visual Studio design-time support.
	/// </summary>
	public partial class AttributeTableProvider : AttributeTableProviderBase {

		/// <summary>
		/// Kept public and parameterless so the provider can be created without passing any
		/// arguments.
		/// </summary>
		public AttributeTableProvider() {
		}

	}
}
