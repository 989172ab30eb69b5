#region Using Directives

using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Calendar
{
	/// <summary>
	/// Represents a presenter for a <see cref="DayOfWeekItem"/>.
	/// </summary>
	[DesignTimeVisible(false)]
	public class DayOfWeekItemPresenter : ContentControl
	{
		/// <summary>
		/// Initializes the <see cref="DayOfWeekItemPresenter"/> class.
		/// </summary>
		static DayOfWeekItemPresenter()
		{
			// Specify the theme style key
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DayOfWeekItemPresenter), new FrameworkPropertyMetadata(typeof(DayOfWeekItemPresenter)));
		}
	}
}
