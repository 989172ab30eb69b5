namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Specifies values that determine the general layout and content of the calendar control.
	/// </summary>
  public enum CalendarViewMode {
    
    /// <summary>
    /// Indicates a month view.
    /// </summary>
    Month,
    /// <summary>
    /// Indicates a year view.
    /// </summary>
    Year,
    /// <summary>
    /// Indicates a decade view.
    /// </summary>
    Decade,
    /// <summary>
    /// Indicates a century view.
    /// </summary>
    Century
  }
}
