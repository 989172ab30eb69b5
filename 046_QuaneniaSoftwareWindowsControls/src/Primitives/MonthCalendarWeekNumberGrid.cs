namespace QuaneniaSoftware.Windows.Controls.Primitives {
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.ComponentModel;
    
    /// <summary>
    /// Represents a <see cref="UniformGrid"/> of week numbers for a month in a <see cref="MonthCalendar"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignTimeVisible(false)]
    public class MonthCalendarWeekNumberGrid : UniformGrid {
    	
    	/// <summary>
    	/// Initializes static members of the <see cref="MonthCalendarWeekNumberGrid"/> class.
    	/// </summary>
    	static MonthCalendarWeekNumberGrid() {
    		// Six rows give one number per week row of MonthCalendarDayGrid, keeping the two grids
    		// aligned.
    		RowsProperty.OverrideMetadata(typeof(MonthCalendarWeekNumberGrid), new FrameworkPropertyMetadata(6));
    		// A single column stacks the numbers vertically. Styles can still override this
    		// default.
    		ColumnsProperty.OverrideMetadata(typeof(MonthCalendarWeekNumberGrid), new FrameworkPropertyMetadata(1));
    	}
    }
}
