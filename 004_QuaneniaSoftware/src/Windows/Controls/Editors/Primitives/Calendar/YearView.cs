namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Threading;
	using QuaneniaSoftware.Windows;
	using QuaneniaSoftware.Windows.Media;

	#region YearView Class

	/// <summary>
	/// The view of the <see cref="MonthCalendar"/> when displaying a year.
	/// </summary>
	[StyleTypedProperty(Property = "MonthItemStyle", StyleTargetType = typeof(MonthItem))]
	[DesignTimeVisible(false)]
	public class YearView : ViewBase {

		// Fields
		/// <summary>Identifies the MonthItemStyle dependency property.</summary>
		public static readonly DependencyProperty MonthItemStyleProperty;
		/// <summary>Identifies the MonthItemStyleSelector dependency property.</summary>
		public static readonly DependencyProperty MonthItemStyleSelectorProperty;

		/// <summary>
		/// Initializes a static instance of the <see cref="YearView"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static YearView() {
			// Register dependency properties
			MonthItemStyleProperty = MonthCalendar.MonthItemStyleProperty.AddOwner(typeof(YearView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnMonthItemStyleChanged)));
			// Inherits lets a style set on the MonthCalendar flow down to this view without being
			// set here.
			MonthItemStyleSelectorProperty = MonthCalendar.MonthItemStyleSelectorProperty.AddOwner(typeof(YearView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnMonthItemStyleSelectorChanged)));

			// Override the StyleKeyProperty
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(YearView), new FrameworkPropertyMetadata(typeof(YearView)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="YearView"/> class.
		/// </summary>
		public YearView() : base() {
			// Schedule a task to update the content
			this.Dispatcher.BeginInvoke(DispatcherPriority.Send, new Action(this.DispatchedCallback));
		}

		/// <summary>
		/// Called when the MonthItemStyle dependency property is changed.
		/// </summary>
		private static void OnMonthItemStyleChanged(DependencyObject element, DependencyPropertyChangedEventArgs e) {
			// Forward the change
			YearView target = element as YearView;
			// Forced so the new style reaches the items, because an unchanged year would otherwise
			// skip the rebuild.
			if (target != null)
				target.UpdateContent(true, true);
		}

		/// <summary>
		/// Called when the MonthItemStyleSelector dependency property is changed.
		/// </summary>
		private static void OnMonthItemStyleSelectorChanged(DependencyObject element, DependencyPropertyChangedEventArgs e) {
			// Forward the change
			YearView target = element as YearView;
			if (target != null)
				target.UpdateContent(true, true);
		}

		/// <summary>
		/// Gets or sets the style that is used when inside the <see cref="MonthCalendar"/>.
		/// </summary>
		public Style MonthItemStyle {
			get { return (Style)GetValue(MonthItemStyleProperty); }
			set { SetValue(MonthItemStyleProperty, value); }
		}
		/// <summary>
		/// Gets or sets custom logic for choosing a <see cref="MonthItem"/> style that is used when inside the <see cref="MonthCalendar"/>.
		/// </summary>
		public StyleSelector MonthItemStyleSelector {
			get { return (StyleSelector)GetValue(MonthItemStyleSelectorProperty); }
			set { SetValue(MonthItemStyleSelectorProperty, value); }
		}

		/// <summary>
		/// Called after the <see cref="ViewBase.Date"/> property has changed.
		/// </summary>
		/// <param name="oldValue">The old <see cref="DateTime"/>.</param>
		/// <param name="newValue">The new <see cref="DateTime"/>.</param>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			// Not forced, so only a change of year replaces the month grid.
			this.UpdateContent(false, false);
		}

		/// <summary>
		/// Refreshes the view.
		/// </summary>
		public override void Refresh() {
			this.UpdateContent(true, true);
		}

		/// <summary>
		/// Updates the view's content.
		/// </summary>
		/// <param name="forceUpdate">Whether the content is updated, even if it appears to be unchanged.</param>
		/// <param name="suppressAnimations">Whether transition animations are suppressed during the content update.</param>
		protected void UpdateContent(bool forceUpdate, bool suppressAnimations) {
			// Verify the content hasn't changed
			DateTime date = this.Date;
			DateTime previousDate = this.PreviousDate;
			// Rebuild only when there is no grid yet, when forced, or when the year changed.
			// Moving to another month or day in the same year keeps the existing grid.
			if ((this.Content != null) && (!forceUpdate) && (date.Year == previousDate.Year))
				return;

			// Suppress animations
			if (suppressAnimations)
				this.AreTransitionAnimationsEnabled = false;

			// The finally block clears the local override instead of setting true, so the
			// animation setting returns to whatever value applied before.
			try {
				// Create the new content
				Grid newContent = new Grid();

				{// Scope local variables to avoid duplicate declaration
					// 3 rows
					newContent.RowDefinitions.Add(new RowDefinition());
					newContent.RowDefinitions.Add(new RowDefinition());
					newContent.RowDefinitions.Add(new RowDefinition());

					// 4 columns
					newContent.ColumnDefinitions.Add(new ColumnDefinition());
					newContent.ColumnDefinitions.Add(new ColumnDefinition());
					newContent.ColumnDefinitions.Add(new ColumnDefinition());
					newContent.ColumnDefinitions.Add(new ColumnDefinition());

					// Update the view with the new content
					if (this.IsKeyboardFocusWithin) {
						// Move focus to the calendar before swapping the content. If a month item
						// in the old grid holds focus, removing it would drop keyboard focus out
						// of the calendar.
						MonthCalendar monthCalendar = VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar;
						if (monthCalendar != null)
							monthCalendar.Focus();
					}
					this.Content = newContent;

					// Create the date range
					System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
					// Months outside the current culture calendar's supported range get no item,
					// and their grid cell stays empty.
					DateTime minDate = calendar.MinSupportedDateTime;
					DateTime maxDate = calendar.MaxSupportedDateTime;

					// Resolve the style
					Style style = this.MonthItemStyle;
					StyleSelector styleSelector = this.MonthItemStyleSelector;
					// for (row)
					for (int row = 0; row < 3; row++) {
						// for (column)
						for (int column = 0; column < 4; column++) {
							// Create the item
							int monthNumber = (row * 4) + column;
							MonthItem item = new MonthItem();
							// Months fill the grid left to right, then top to bottom. For example,
							// row 1, column 2 gives month number 6, which is July 1.
							item.Date = new DateTime(date.Year, monthNumber + 1, 1);

							// Verify the date is in the supported range
							if ((item.Date >= minDate) && (item.Date <= maxDate)) {
								// Add a new themed cell for the month and set its placement
								Grid.SetColumn(item, column);
								Grid.SetRow(item, row);
								newContent.Children.Add(item);

								// Set the style, if necessary
								Style itemStyle = style;
								// An explicit MonthItemStyle wins. The selector is consulted only
								// when no style is set.
								if (itemStyle == null) {
									// Resolve the style
									if (styleSelector != null)
										itemStyle = styleSelector.SelectStyle(item, item);
								}
								// With neither a style nor a selector result, the item keeps its
								// default style.
								if (itemStyle != null)
									item.Style = itemStyle;
							}
						}

					}
				}
			} finally {
				// Remove the override once animations are re-enabled
				if (suppressAnimations)
					this.ClearValue(ViewBase.AreTransitionAnimationsEnabledProperty);
			}
		}

		/// <summary>
		/// Called when the dispatcher needs to update the content.
		/// </summary>
		private void DispatchedCallback() {
			// Runs after the constructor returns, so the first grid uses the Date set by then.
			// Animations are suppressed for that first build.
			this.UpdateContent(false, true);
		}

	}

	#endregion

}
