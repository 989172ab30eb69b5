using Microsoft.Windows.Design.Interaction;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// Represents a <see cref="MenuAction"/> that can hold a tag.
	/// </summary>
	public class MenuActionExtended : MenuAction {

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuActionExtended"/> class.
		/// </summary>
		/// <param name="displayName">The text of the menu action.</param>
		public MenuActionExtended(string displayName)
			: base(displayName) {
		}

		/// <summary>
		/// Gets or sets an arbitrary object associated with the menu action.
		/// </summary>
		public object Tag { get; set; }

	}

}
