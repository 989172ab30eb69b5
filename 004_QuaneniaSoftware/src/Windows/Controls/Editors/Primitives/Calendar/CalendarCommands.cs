/*
 * Supplies the routed commands a month calendar responds to: clearing the selection, moving or
 * extending it by cell, row or view, jumping to today, selecting an item, and zooming in or out.
 * Each static property creates its RoutedCommand on first read, naming it with a resource string
 * and registering MonthCalendar as the owner type. Every later read returns that same instance.
 * The class is abstract and every member is static, so it is used through its type name and never
 * instantiated.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using QuaneniaSoftware.Internal;
    using System.Windows;
    using System.Windows.Input;

    public abstract class CalendarCommands
    {
        /// <summary>
        /// Each field caches one command and stays null until its property is first read; there is
        /// one field for each of the eighteen properties.
        /// </summary>
        private static RoutedCommand clearSelectionCommand;
        private static RoutedCommand goToNextCellCommand;
        private static RoutedCommand goToNextRowCommand;
        private static RoutedCommand goToNextViewCommand;
        private static RoutedCommand goToPreviousCellCommand;
        private static RoutedCommand goToPreviousRowCommand;
        private static RoutedCommand goToPreviousViewCommand;
        private static RoutedCommand goToTodayCommand;
        private static RoutedCommand selectNextCellCommand;
        private static RoutedCommand selectNextRowCommand;
        private static RoutedCommand selectNextViewCommand;
        private static RoutedCommand selectPreviousCellCommand;
        private static RoutedCommand selectPreviousRowCommand;
        private static RoutedCommand selectPreviousViewCommand;
        private static RoutedCommand selectTodayCommand;
        private static RoutedCommand selectItemCommand;
        private static RoutedCommand zoomInCommand;
        private static RoutedCommand zoomOutCommand;

        public static RoutedCommand ClearSelection
        {
            get
            {
                // Creating the command on first read means its resource string is fetched only for
                // commands that are used. Returning the cached object afterwards matters because
                // WPF CommandBinding and input bindings match commands by reference.
                if (clearSelectionCommand == null)
                {
                    // typeof(MonthCalendar) becomes the command's OwnerType, so code that inspects
                    // the command sees the calendar control as its owner rather than
                    // CalendarCommands.
                    clearSelectionCommand = new RoutedCommand(ResourceStrings.oHi(37104), typeof(MonthCalendar));
                }
                return clearSelectionCommand;
            }
        }

        /// <summary>
        /// Each GoTo command and its Select counterpart, such as GoToNextCell and SelectNextCell,
        /// are separate instances, so a handler bound to one never runs for the other.
        /// </summary>
        public static RoutedCommand GoToNextCell
        {
            get
            {
                if (goToNextCellCommand == null)
                {
                    goToNextCellCommand = new RoutedCommand(ResourceStrings.oHi(37136), typeof(MonthCalendar));
                }
                return goToNextCellCommand;
            }
        }

        public static RoutedCommand GoToNextRow
        {
            get
            {
                if (goToNextRowCommand == null)
                {
                    goToNextRowCommand = new RoutedCommand(ResourceStrings.oHi(37164), typeof(MonthCalendar));
                }
                return goToNextRowCommand;
            }
        }

        public static RoutedCommand GoToNextView
        {
            get
            {
                if (goToNextViewCommand == null)
                {
                    goToNextViewCommand = new RoutedCommand(ResourceStrings.oHi(37190), typeof(MonthCalendar));
                }
                return goToNextViewCommand;
            }
        }

        public static RoutedCommand GoToPreviousCell
        {
            get
            {
                if (goToPreviousCellCommand == null)
                {
                    goToPreviousCellCommand = new RoutedCommand(ResourceStrings.oHi(37218), typeof(MonthCalendar));
                }
                return goToPreviousCellCommand;
            }
        }

        public static RoutedCommand GoToPreviousRow
        {
            get
            {
                if (goToPreviousRowCommand == null)
                {
                    goToPreviousRowCommand = new RoutedCommand(ResourceStrings.oHi(37254), typeof(MonthCalendar));
                }
                return goToPreviousRowCommand;
            }
        }

        public static RoutedCommand GoToPreviousView
        {
            get
            {
                if (goToPreviousViewCommand == null)
                {
                    goToPreviousViewCommand = new RoutedCommand(ResourceStrings.oHi(37288), typeof(MonthCalendar));
                }
                return goToPreviousViewCommand;
            }
        }

        public static RoutedCommand GoToToday
        {
            get
            {
                if (goToTodayCommand == null)
                {
                    goToTodayCommand = new RoutedCommand(ResourceStrings.oHi(37324), typeof(MonthCalendar));
                }
                return goToTodayCommand;
            }
        }

        public static RoutedCommand SelectNextCell
        {
            get
            {
                if (selectNextCellCommand == null)
                {
                    selectNextCellCommand = new RoutedCommand(ResourceStrings.oHi(37346), typeof(MonthCalendar));
                }
                return selectNextCellCommand;
            }
        }

        public static RoutedCommand SelectNextRow
        {
            get
            {
                if (selectNextRowCommand == null)
                {
                    selectNextRowCommand = new RoutedCommand(ResourceStrings.oHi(37378), typeof(MonthCalendar));
                }
                return selectNextRowCommand;
            }
        }

        public static RoutedCommand SelectNextView
        {
            get
            {
                if (selectNextViewCommand == null)
                {
                    selectNextViewCommand = new RoutedCommand(ResourceStrings.oHi(37408), typeof(MonthCalendar));
                }
                return selectNextViewCommand;
            }
        }

        public static RoutedCommand SelectPreviousCell
        {
            get
            {
                if (selectPreviousCellCommand == null)
                {
                    selectPreviousCellCommand = new RoutedCommand(ResourceStrings.oHi(37440), typeof(MonthCalendar));
                }
                return selectPreviousCellCommand;
            }
        }

        public static RoutedCommand SelectPreviousRow
        {
            get
            {
                if (selectPreviousRowCommand == null)
                {
                    selectPreviousRowCommand = new RoutedCommand(ResourceStrings.oHi(37480), typeof(MonthCalendar));
                }
                return selectPreviousRowCommand;
            }
        }

        public static RoutedCommand SelectPreviousView
        {
            get
            {
                if (selectPreviousViewCommand == null)
                {
                    selectPreviousViewCommand = new RoutedCommand(ResourceStrings.oHi(37518), typeof(MonthCalendar));
                }
                return selectPreviousViewCommand;
            }
        }

        public static RoutedCommand SelectToday
        {
            get
            {
                if (selectTodayCommand == null)
                {
                    selectTodayCommand = new RoutedCommand(ResourceStrings.oHi(37558), typeof(MonthCalendar));
                }
                return selectTodayCommand;
            }
        }

        /// <summary>
        /// Follows the same lazy pattern as the other properties; only the resource-string id and
        /// the backing field differ.
        /// </summary>
        public static RoutedCommand SelectItem
        {
            get
            {
                if (selectItemCommand == null)
                {
                    selectItemCommand = new RoutedCommand(ResourceStrings.oHi(37584), typeof(MonthCalendar));
                }
                return selectItemCommand;
            }
        }

        public static RoutedCommand ZoomIn
        {
            get
            {
                if (zoomInCommand == null)
                {
                    zoomInCommand = new RoutedCommand(ResourceStrings.oHi(37608), typeof(MonthCalendar));
                }
                return zoomInCommand;
            }
        }

        public static RoutedCommand ZoomOut
        {
            get
            {
                if (zoomOutCommand == null)
                {
                    zoomOutCommand = new RoutedCommand(ResourceStrings.oHi(37624), typeof(MonthCalendar));
                }
                return zoomOutCommand;
            }
        }
    }
}
