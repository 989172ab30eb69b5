namespace QuaneniaSoftware.Windows.Controls.Editors
{
    using System;
    using System.Windows;
    using QuaneniaSoftware.Internal;

    /// <summary>
    /// Provides data for the <see cref="Calendar.SelectionChanging"/> routed event.
    /// </summary>
    public class SelectionChangingRoutedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// cancel starts false and has a public setter, so any handler can set it. A later handler
        /// can also clear it again, and the last write wins.
        /// </summary>
        private CalendarSelectionAction action;
        private bool cancel;
        private IDateRangeCollection oldItems;
        private IDateRangeCollection newItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionChangingRoutedEventArgs"/> class.
        /// </summary>
        /// <param name="oldItems">The items that are currently selected.</param>
        /// <param name="newItems">The items that will be selected</param>
        /// <param name="action">The <see cref="CalendarSelectionAction"/> causing the change.</param>
        public SelectionChangingRoutedEventArgs(IDateRangeCollection oldItems, IDateRangeCollection newItems, CalendarSelectionAction action) : this(null, oldItems, newItems, action)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionChangingRoutedEventArgs"/> class.
        /// </summary>
        /// <param name="routedEvent">The routed event where the handler was attached.</param>
        /// <param name="oldItems">The items that are currently selected.</param>
        /// <param name="newItems">The items that will be selected.</param>
        /// <param name="action">The <see cref="CalendarSelectionAction"/> causing the change.</param>
        public SelectionChangingRoutedEventArgs(RoutedEvent routedEvent, IDateRangeCollection oldItems, IDateRangeCollection newItems, CalendarSelectionAction action) : base(routedEvent)
        {
            // Copy the specified old items collection so that is immutable
            if ((oldItems != null) && (!oldItems.IsReadOnly))
                oldItems = new ReadOnlyDateRangeCollection(oldItems);

            // Only OldItems is wrapped read-only. NewItems keeps the reference passed in, so
            // handlers share that collection with the code that raised the event.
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
        /// Gets or sets whether to cancel the selection action resulting in the <see cref="Calendar.SelectionChanging"/> event.
        /// </summary>
        /// <value><c>true</c> to cancel the selection action; otherwise, <c>false</c>.</value>
        public bool Cancel
        {
            get { return this.cancel; }
            set { this.cancel = value; }
        }

        /// <summary>
        /// Gets the items that are currently selected.
        /// </summary>
        /// <value>A collection of date ranges that are currently selected.</value>
        public IDateRangeCollection OldItems
        {
            get { return this.oldItems; }
            private set { this.oldItems = value; }
        }

        /// <summary>
        /// Gets the items that will be selected if the selection change is not cancelled.
        /// </summary>
        /// <value>A collection of date ranges that will be selected.</value>
        public IDateRangeCollection NewItems
        {
            get { return this.newItems; }
            private set { this.newItems = value; }
        }
    }
}
