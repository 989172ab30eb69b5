#region Using Directives

using QuaneniaSoftware.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Calendar
{
	/// <summary>
	/// Represents a presenter for a <see cref="DayItem"/>.
	/// </summary>
	[DesignTimeVisible(false)]
	public class DayItemPresenter : ListBoxItem
	{
		/// <summary>
		/// Initializes the <see cref="DayItemPresenter"/> class.
		/// </summary>
		static DayItemPresenter()
		{
			// Specify the theme style key
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DayItemPresenter), new FrameworkPropertyMetadata(typeof(DayItemPresenter)));
		}

		/// <summary>
		/// Provides class handling for the <see cref="UIElement.MouseRightButtonDown"/> routed event that occurs when the right mouse button is pressed while the mouse pointer is over this element.
		/// </summary>
		/// <param name="e">The event data for the event.</param>
		protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
		{
		}
	}
}
