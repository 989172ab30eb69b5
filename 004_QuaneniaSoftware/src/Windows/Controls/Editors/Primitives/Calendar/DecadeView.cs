namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using QuaneniaSoftware.Windows.Media;

    /// <summary>
    /// Represents a view where the active date displayed is a 10-year group of <see cref="YearItem"/> elements.
    /// </summary>
    [StyleTypedProperty(Property = "YearItemStyle", StyleTargetType = typeof(YearItem))]
    [DesignTimeVisible(false)]
    public class DecadeView : ViewBase {
		
		/// <summary>
        /// Identifies the <see cref="YearItemStyle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YearItemStyleProperty;
        /// <summary>
        /// Identifies the <see cref="YearItemStyleSelector"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YearItemStyleSelectorProperty;

        /// <summary>
        /// Initializes class-wide resources.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static DecadeView() {
			// Inherits lets a YearItemStyle set on MonthCalendar flow down to this view without a
			// binding.
			DecadeView.YearItemStyleProperty = MonthCalendar.YearItemStyleProperty.AddOwner(
				typeof(DecadeView),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnYearItemStylePropertyChanged)
			);
			DecadeView.YearItemStyleSelectorProperty = MonthCalendar.YearItemStyleSelectorProperty.AddOwner(
				typeof(DecadeView),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnYearItemStyleSelectorPropertyChanged)
			);
			DecadeView.DefaultStyleKeyProperty.OverrideMetadata(typeof(DecadeView), new FrameworkPropertyMetadata(typeof(DecadeView)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecadeView"/> class.
        /// </summary>
        public DecadeView() {
			// The first build is deferred until after construction, so that Date and styles set by
			// initializers or templates are in place. If a Date change has already built content
			// for the same decade, the deferred call returns early.
			this.Dispatcher.BeginInvoke(DispatcherPriority.Send, new Action(this.OnInitiateUpdateContent));
		}

        /// <summary>
        /// Gets the decade display text for the specified <see cref="DateTime"/> instance.
        /// </summary>
        /// <param name="date">The <see cref="DateTime"/> to use as a basis for the decade display text.</param>
        /// <param name="showYearRange">Whether to include the year range following the decade value.</param>
        /// <returns>
        /// A <see cref="String"/> representing the decade display text.
        /// </returns>
        internal static string GetDecadeString(DateTime date, bool showYearRange) {
            // The year comes from the current culture's calendar, which may support a narrower
            // range than DateTime.
            var calendar = CultureInfo.CurrentCulture.Calendar;
            // The date is clamped into the supported range so that GetYear is never given a date
            // outside it.
            DateTime referenceDate =
                date < calendar.MinSupportedDateTime ?
                calendar.MinSupportedDateTime :
                (date > calendar.MaxSupportedDateTime ? calendar.MaxSupportedDateTime : date);
            // Integer division drops the last digit. For example, 2024 / 10 * 10 = 2020.
            int year = calendar.GetYear(referenceDate) / 10 * 10;
            return string.Format(
                CultureInfo.CurrentCulture,
                "{0}{1}-{2}",
                year,
                showYearRange ? "s" : "",
                year + 9
            );
        }

        /// <summary>
        /// Called when the <see cref="YearItemStyle"/> dependency property is changed.
        /// </summary>
        /// <param name="d">The dependency object the property was set on.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing the event data.</param>
        private static void OnYearItemStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            // A new style changes every year cell, so the grid is rebuilt at once without a
            // transition.
            DecadeView view = d as DecadeView;
            if (view != null)
                view.UpdateContent(true, true);
        }

        /// <summary>
        /// Called when the <see cref="YearItemStyleSelector"/> dependency property is changed.
        /// </summary>
        /// <param name="d">The dependency object the property was set on.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing the event data.</param>
        private static void OnYearItemStyleSelectorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var view = d as DecadeView;
            if (view != null)
                view.UpdateContent(true, true);
        }

        /// <summary>
        /// Called when the <see cref="ViewBase.Date"/> dependency property is changed.
        /// </summary>
        /// <param name="oldValue">The old value of the <see cref="ViewBase.Date"/> property.</param>
        /// <param name="newValue">The new value of the <see cref="ViewBase.Date"/> property.</param>
        protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
            base.OnDateChanged(oldValue, newValue);
            // This is not forced, so the grid is rebuilt only when the new date falls in another
            // decade, and the move can be animated.
            this.UpdateContent(false, false);
        }

        /// <summary>
        /// Updates the content for the view.
        /// </summary>
        public override void Refresh() {
            // Refresh always rebuilds, even for the same decade, and without animation.
            this.UpdateContent(true, true);
        }

        /// <summary>
        /// Updates the content of the view.
        /// </summary>
        /// <param name="forceUpdate">Whether to force an update.</param>
        /// <param name="suppressAnimations">Whether to suppress transition animations.</param>
        protected void UpdateContent(bool forceUpdate, bool suppressAnimations) {
            DateTime newDate = this.Date;
            DateTime oldDate = this.PreviousDate;

            // Same decade, nothing to redraw. For example, moving from 2021 to 2027 keeps 2020 and
            // leaves the existing grid in place.
            if ((!forceUpdate) && (this.Content != null) && (newDate.Year / 10 * 10 == oldDate.Year / 10 * 10))
                return;

            // Animations are switched off only for this rebuild. The finally block restores the
            // previous value.
            if (suppressAnimations)
                this.AreTransitionAnimationsEnabled = false;

            try {
                // This starts one year before the decade. For example, 2024 gives 2019, so the
                // cells cover 2019 through 2030.
                int yearStart = newDate.Year / 10 * 10 - 1;

                var grid = new Grid();
                // 4 columns × 3 rows = 12 cells: ten years of the decade and one neighbour year at
                // each end.
                for (int col = 0; col < 4; col++)
                    grid.ColumnDefinitions.Add(new ColumnDefinition());
                for (int row = 0; row < 3; row++)
                    grid.RowDefinitions.Add(new RowDefinition());

                // The focused year cell is about to leave the tree, so focus moves up to the
                // calendar first. Otherwise keyboard focus would be lost.
                if (this.IsKeyboardFocusWithin) {
                    var monthCalendar = VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar;
                    if (monthCalendar != null)
                        monthCalendar.Focus();
                }

                this.Content = grid;

                Style style = this.YearItemStyle;
                var styleSelector = this.YearItemStyleSelector;

				var calendar = CultureInfo.CurrentCulture.Calendar;
				DateTime minSupportedDateTime = calendar.MinSupportedDateTime;
				DateTime maxSupportedDateTime = calendar.MaxSupportedDateTime;

                for (int row = 0; row < 3; row++) {
                    for (int col = 0; col < 4; col++) {
                        int index = row * 4 + col;
                        int year = yearStart + index;
                        // This must come before the DateTime constructor, which throws for years
                        // outside 1 to 9999. For the 0s decade, cells for -1 and 0 stay empty. For
                        // the 9990s, the cell for 10000 stays empty.
                        if ((year < DateTime.MinValue.Year) || (year > DateTime.MaxValue.Year))
                            continue;

                        var newDateBound = new DateTime(year, 1, 1);

                        // The culture's calendar can support fewer dates than DateTime, so
                        // unsupported years also leave their cells empty.
                        if (newDateBound < minSupportedDateTime)
                            continue;
						if (newDateBound > maxSupportedDateTime)
							continue;

                        var dateItem = new YearItem { Date = newDateBound };
                        Grid.SetColumn(dateItem, col);
                        Grid.SetRow(dateItem, row);

                        // Cells 0 and 11 hold the years from the previous and next decades.
                        if ((index == 0) || (index == 11))
                            dateItem.IsOverflowItem = true;

                        grid.Children.Add(dateItem);

                        // An explicit YearItemStyle takes precedence. The selector is consulted
                        // only when no style is set.
                        Style itemStyle = style;
                        if ((itemStyle == null) && (styleSelector != null))
                            itemStyle = styleSelector.SelectStyle(dateItem, dateItem);
                        // When the style is null, the item keeps its default style key.
                        if (itemStyle != null)
							dateItem.Style = itemStyle;
                    }
                }
            } finally {
                if (suppressAnimations)
                    this.ClearValue(ViewBase.AreTransitionAnimationsEnabledProperty);
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Style"/> to use for <see cref="YearItem"/> elements.
        /// </summary>
        public Style YearItemStyle {
			get { return (Style)this.GetValue(DecadeView.YearItemStyleProperty); }
			set { this.SetValue(DecadeView.YearItemStyleProperty, value); }
        }

        /// <summary>
        /// Gets or sets a custom style selector for <see cref="YearItem"/> elements.
        /// </summary>
        public StyleSelector YearItemStyleSelector {
            get { return (StyleSelector)this.GetValue(DecadeView.YearItemStyleSelectorProperty); }
            set { this.SetValue(DecadeView.YearItemStyleSelectorProperty, value); }
        }

        /// <summary>
        /// Handles initiating the update to the content.
        /// </summary>
        private void OnInitiateUpdateContent() {
            // This is not forced, so the call does nothing if content for the current decade
            // already exists.
            this.UpdateContent(false, true);
        }

    }
}
