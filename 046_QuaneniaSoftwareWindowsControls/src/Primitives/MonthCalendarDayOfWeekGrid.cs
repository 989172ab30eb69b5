namespace QuaneniaSoftware.Windows.Controls.Primitives {
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.ComponentModel;
    
    /// <summary>
    /// Represents a <see cref="UniformGrid"/> of day-of-week headers for a month in a <see cref="MonthCalendar"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignTimeVisible(false)]
    public class MonthCalendarDayOfWeekGrid : UniformGrid {
    	
    	/// <summary>
    	/// Initializes static members of the <see cref="MonthCalendarDayOfWeekGrid"/> class.
    	/// </summary>
    	static MonthCalendarDayOfWeekGrid() {
    		// Fixing the count keeps layout independent of the number of children. At zero,
    		// UniformGrid would derive it from them.
    		RowsProperty.OverrideMetadata(typeof(MonthCalendarDayOfWeekGrid), new FrameworkPropertyMetadata(1));
    		// Seven columns line up the headers with the seven day columns of
    		// MonthCalendarDayGrid.
    		ColumnsProperty.OverrideMetadata(typeof(MonthCalendarDayOfWeekGrid), new FrameworkPropertyMetadata(7));
    	}
    }
}
