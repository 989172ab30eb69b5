namespace QuaneniaSoftware.Windows.Controls.Primitives {
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    
    /// <summary>
    /// Represents a <see cref="UniformGrid"/> of days within a month in a <see cref="MonthCalendar"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignTimeVisible(false)]
    public class MonthCalendarDayGrid : UniformGrid {
    	
    	/// <summary>
    	/// Initializes static members of the <see cref="MonthCalendarDayGrid"/> class.
    	/// </summary>
    	static MonthCalendarDayGrid() {
    		// Seven columns hold one week. Only this type's default changes, so a style or local
    		// value can still set another count.
    		ColumnsProperty.OverrideMetadata(typeof(MonthCalendarDayGrid), new FrameworkPropertyMetadata(7));
    		// Six rows fit any month: 31 days starting in column seven take 1 + 28 + 2 cells,
    		// spanning six rows.
    		RowsProperty.OverrideMetadata(typeof(MonthCalendarDayGrid), new FrameworkPropertyMetadata(6));
    	}
    }
}
