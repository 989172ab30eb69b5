using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using Microsoft.Windows.Design.Model;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents a decorator for a popup content area so we have a notion of its <see cref="PopupAnchorItem"/>.
	/// </summary>
	[ToolboxItem(false)]
	internal class PopupContentPresenter : Border
	{
		/// <summary>
		/// Read by PopupAnchorItemPolicy when popup content has no logical Parent. It lets
		/// selection inside the popup be traced to its owner.
		/// </summary>
		private ModelItem popupAnchorItem;

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		internal PopupContentPresenter(ModelItem popupAnchorItem)
		{
			this.popupAnchorItem = popupAnchorItem;

			// A 1px gray border marks the design-time popup area.
			BorderBrush = Brushes.Gray;
			BorderThickness = new Thickness(1);
		}

		/// <summary>
		/// Gets the item for which the current design-time popup is "owned".
		/// </summary>
		internal ModelItem PopupAnchorItem
		{
			get { return popupAnchorItem; }
		}
	}
}
