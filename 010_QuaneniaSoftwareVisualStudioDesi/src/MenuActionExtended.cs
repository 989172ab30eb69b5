using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;

namespace QuaneniaSoftware.VisualStudio.DesignTools.Extensibility {

	/// <summary>Provides a base class to implement context menus items.</summary>
	public class MenuActionExtended : MenuAction {


		/// <summary>Initializes a new instance of the <see cref="MenuActionExtended" /> class.</summary>
		/// <param name="displayName">The resource for the display name of this class.</param>
		public MenuActionExtended(string displayName)
			: base(displayName) {
		}

		/// <summary>Gets or sets a Tag object that can be used to track some arbitrary data instance.</summary>
		/// <value>The tag that stores a reference to a arbitrary piece of data.</value>
		public object Tag { get; set; }


	}
}
