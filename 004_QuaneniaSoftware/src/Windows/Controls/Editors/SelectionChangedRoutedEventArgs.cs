namespace QuaneniaSoftware.Windows.Controls.Editors
{
    using System;
    using System.Windows;
    using QuaneniaSoftware.Internal;
    using QuaneniaSoftware.Windows.Controls.Editors;

    /// <summary>
    /// Provides data for the <see cref="Calendar.SelectionChanged"/> routed event.
    /// </summary>
    public class SelectionChangedRoutedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// These fields are written only by the constructor. The private setters keep the values
        /// fixed for every handler the event reaches.
        /// </summary>
        private CalendarSelectionAction action;
        private IDateRangeCollection oldItems;
        private IDateRangeCollection newItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionChangedRoutedEventArgs"/> class.
        /// </summary>
        /// <param name="oldItems">The previous items that were selected.</param>
        /// <param name="newItems">The new items that were selected.</param>
        /// <param name="action">The <see cref="CalendarSelectionAction"/> causing the change.</param>
        public SelectionChangedRoutedEventArgs(IDateRangeCollection oldItems, IDateRangeCollection newItems, CalendarSelectionAction action) : this(null, oldItems, newItems, action)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionChangedRoutedEventArgs"/> class.
        /// </summary>
        /// <param name="routedEvent">The routed event where the handler was attached.</param>
        /// <param name="oldItems">The previous items that were selected.</param>
        /// <param name="newItems">The new items that were selected.</param>
        /// <param name="action">The <see cref="CalendarSelectionAction"/> causing the change.</param>
        public SelectionChangedRoutedEventArgs(RoutedEvent routedEvent, IDateRangeCollection oldItems, IDateRangeCollection newItems, CalendarSelectionAction action) : base(routedEvent)
        {
            // Copy the specified previous items collection so that is immutable
            if ((oldItems != null) && (!oldItems.IsReadOnly))
                oldItems = new ReadOnlyDateRangeCollection(oldItems);

            // Copy the specified new items collection so that is immutable
            if ((newItems != null) && (!newItems.IsReadOnly))
                newItems = new ReadOnlyDateRangeCollection(newItems);

            // Each collection here is null, already read-only, or wrapped in
            // ReadOnlyDateRangeCollection. A null argument stays null rather than becoming an
            // empty collection. Handlers cannot change the selection through these properties.
            this.Action = action;
            this.OldItems = oldItems;
            this.NewItems = newItems;
        }

        /// <summary>
        /// Gets the <see cref="CalendarSelectionAction"/> causing the change.
        /// </summary>
        /// <value>The selection action.</value>
        public CalendarSelectionAction Action
        {
            get { return this.action; }
            private set { this.action = value; }
        }

        /// <summary>
        /// Gets the previous items that were selected.
        /// </summary>
        /// <value>A collection of the previous date ranges that were selected.</value>
        public IDateRangeCollection OldItems
        {
            get { return this.oldItems; }
            private set { this.oldItems = value; }
        }

        /// <summary>
        /// Gets the new items that were selected.
        /// </summary>
        /// <value>A collection of the new date ranges that were selected.</value>
        public IDateRangeCollection NewItems
        {
            get { return this.newItems; }
            private set { this.newItems = value; }
        }
    }
}
