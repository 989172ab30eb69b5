using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Calendar
{
	/// <summary>
	/// Provides routed commands for <see cref="DateTimeControlBase"/> classes.
	/// </summary>
	public abstract class CalendarCommands
	{

		#region Properties

		/// <summary>
		/// Navigates to the specified month.
		/// </summary>
		public static RoutedCommand GoToMonth
		{
			get
			{
				// Each command is created on first read and cached, so every later read returns
				// the same instance. Command and input bindings match commands by instance, so
				// creating a new one per read would leave them never matching.
				return (goToMonthCommand ?? (goToMonthCommand = new RoutedCommand("GoToMonth", typeof(DateTimeControlBase))));
			}
		}

		/// <summary>
		/// Navigates to the next month.
		/// </summary>
		public static RoutedCommand GoToNextMonth
		{
			get
			{
				return (goToNextMonthCommand ?? (goToNextMonthCommand = new RoutedCommand("GoToNextMonth", typeof(DateTimeControlBase))));
			}
		}

		/// <summary>
		/// Navigates to the next year.
		/// </summary>
		public static RoutedCommand GoToNextYear
		{
			get
			{
				return (goToNextYearCommand ?? (goToNextYearCommand = new RoutedCommand("GoToNextYear", typeof(DateTimeControlBase))));
			}
		}

		/// <summary>
		/// Navigates to the previous month.
		/// </summary>
		public static RoutedCommand GoToPreviousMonth
		{
			get
			{
				return (goToPreviousMonthCommand ?? (goToPreviousMonthCommand = new RoutedCommand("GoToPreviousMonth", typeof(DateTimeControlBase))));
			}
		}

		/// <summary>
		/// Navigates to the previous year.
		/// </summary>
		public static RoutedCommand GoToPreviousYear
		{
			get
			{
				return (goToPreviousYearCommand ?? (goToPreviousYearCommand = new RoutedCommand("GoToPreviousYear", typeof(DateTimeControlBase))));
			}
		}

		/// <summary>
		/// Selects a new date and/or time.
		/// </summary>
		public static RoutedCommand SelectDateTime
		{
			get
			{
				return (selectDateTimeCommand ?? (selectDateTimeCommand = new RoutedCommand("SelectDateTime", typeof(DateTimeControlBase))));
			}
		}

		/// <summary>
		/// Selects today's date and the current time.
		/// </summary>
		public static RoutedCommand SelectToday
		{
			get
			{
				return (selectTodayCommand ?? (selectTodayCommand = new RoutedCommand("SelectToday", typeof(DateTimeControlBase))));
			}
		}

		#endregion

		#region Private Fields

		/// <summary>
		/// Each field stays null until its property is first read. The command name and the
		/// DateTimeControlBase owner type are fixed at that point.
		/// </summary>
		private static RoutedCommand goToMonthCommand;
		private static RoutedCommand goToNextMonthCommand;
		private static RoutedCommand goToNextYearCommand;
		private static RoutedCommand goToPreviousMonthCommand;
		private static RoutedCommand goToPreviousYearCommand;
		private static RoutedCommand selectDateTimeCommand;
		private static RoutedCommand selectTodayCommand;
		#endregion

	}
}
