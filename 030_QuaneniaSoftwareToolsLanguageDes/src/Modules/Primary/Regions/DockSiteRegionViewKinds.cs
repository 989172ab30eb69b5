using System;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Regions {
	
	/// <summary>
	/// Indicates the kind of view to render in a <see cref="DockSiteRegion"/> for a region item.
	/// </summary>
	[Flags()]
	internal enum DockSiteRegionViewKinds {

		/// <summary>
		/// Not specified.
		/// </summary>
		None = 0,

		/// <summary>
		/// A tab document rendering view.
		/// </summary>
		Document = 0x1,

		/// <summary>
		/// A tool rendering view.
		/// </summary>
		Tool = 0x2,

		/// <summary>
		/// An item can be either a tool or a document.
		/// </summary>
		Both = Document | Tool,

	}

}
