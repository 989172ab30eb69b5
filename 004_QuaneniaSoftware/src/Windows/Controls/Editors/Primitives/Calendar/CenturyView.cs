using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Media;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	/// <summary>
	/// Represents a view of the decades in a century.
	/// </summary>
	[StyleTypedProperty(Property = "DecadeItemStyle", StyleTargetType = typeof(DecadeItem))]
	[DesignTimeVisible(false)]
	public class CenturyView : ViewBase {

		/// <summary>
		/// Identifies the <see cref="DecadeItemStyleProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DecadeItemStyleProperty;

		/// <summary>
		/// Identifies the <see cref="DecadeItemStyleSelectorProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DecadeItemStyleSelectorProperty;


		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CenturyView() {

			// Inherited, so a style set on MonthCalendar reaches this view. Any change rebuilds
			// every item with animations suppressed.
			DecadeItemStyleProperty = MonthCalendar.DecadeItemStyleProperty.AddOwner(typeof(CenturyView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnDecadeItemStylePropertyChanged)));
			DecadeItemStyleSelectorProperty = MonthCalendar.DecadeItemStyleSelectorProperty.AddOwner(typeof(CenturyView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnDecadeItemStyleSelectorPropertyChanged)));

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CenturyView), new FrameworkPropertyMetadata(typeof(CenturyView)));
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="CenturyView"/> class.
		/// </summary>
		public CenturyView() {

			// Need to generate the content after the view template has been applied
			this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new Action(UpdateContentSubscribed));
		}


		// Gets a string representing the view for the specified date
		internal static string FormatCenturyRange(DateTime date) {
			// Example: a year of 1995 in the culture's calendar gives 1900, formatted as
			// "1900-1999".
			int century = (CultureInfo.CurrentCulture.Calendar.GetYear(date) / 100) * 100;
			return string.Format(CultureInfo.CurrentCulture, "{0}-{1}", century, century + 99);
		}


		// Called when the DecadeItemStyle property value changes
		private static void OnDecadeItemStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var view = d as CenturyView;
			if (view != null)
				view.UpdateContent(true, true);
		}


		// Called when the DecadeItemStyleSelector property value changes
		private static void OnDecadeItemStyleSelectorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var view = d as CenturyView;
			if (view != null)
				view.UpdateContent(true, true);
		}


		/// <summary>
		/// Gets or sets the style to use for each <see cref="DecadeItem"/>.
		/// </summary>
		/// <value>The style to use for each <see cref="DecadeItem"/>.</value>
		/// <seealso cref="DecadeItemStyleProperty"/>
		public Style DecadeItemStyle {
			get { return (Style)this.GetValue(DecadeItemStyleProperty); }
			set { this.SetValue(DecadeItemStyleProperty, value); }
		}

		
		/// <summary>
		/// Gets or sets the <see cref="StyleSelector"/> to use for each <see cref="DecadeItem"/> style.
		/// </summary>
		/// <value>The <see cref="StyleSelector"/> to use for each <see cref="DecadeItem"/> style.</value>
		/// <seealso cref="DecadeItemStyleSelectorProperty"/>
		public StyleSelector DecadeItemStyleSelector {
			get { return (StyleSelector)this.GetValue(DecadeItemStyleSelectorProperty); }
			set { this.SetValue(DecadeItemStyleSelectorProperty, value); }
		}

		
		/// <summary>
		/// Called when the date property value changes.
		/// </summary>
		/// <param name="oldValue">Old value of the DateTime for the calendar.</param>
		/// <param name="newValue">New value of the DateTime for the calendar.</param>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			
			base.OnDateChanged(oldValue, newValue);
			
			// Generate the new content
			this.UpdateContent(false, false);
		}


		/// <summary>
		/// Refreshes all child items in the view.
		/// </summary>
		public override void Refresh() {
			this.UpdateContent(true, true);
		}


		/// <summary>
		/// Generates the child <see cref="DecadeItem"/> items.
		/// </summary>
		/// <param name="forceUpdate">Indicates whether the items should be forcibly updated if they are already generated.</param>
		/// <param name="suppressAnimations">Indicates whether animations should be suppressed.</param>
		protected void UpdateContent(bool forceUpdate, bool suppressAnimations) {

			// For the century view, we show 12 DecadeItems, starting with the decade before the century that the Date occurs within.
			// For example, if the year represented by the Date is 1995, then the decades from the 1890's to the 2000's are shown.
			//   A 3x4 grid of DecadeItems is created (3 rows * 4 columns = 12 DecadeItems)
			//   Then, the beginning and trailing decade (that is, the first and last in the 3x4 grid) is flagged as an OverflowItem
			//     since it is either previous or following the century that the Date is actually in.

			// Get the selected date (must use Date to force evaluation of the coerced value)
			DateTime date = this.Date;
			DateTime previousDate = this.PreviousDate;

			// Determine the first year of the century
			int firstYear = (date.Year / 100) * 100 - 10;
			// The same formula is applied to both dates, so equal results mean the same 12 decades
			// are already shown. Example: years 1995 and 1950 both give 1890.
			int oldFirstYear = (previousDate.Year / 100) * 100 - 10;

			// If not forcing an update, see if everything is up-to-date
			if (!forceUpdate) {
				// The skip only applies once content exists, so the first call always builds the
				// grid.
				if (this.Content != null) {
					if (firstYear == oldFirstYear)
						return;
				}
			}

			// If necessary, suppress animations (but make sure to put the state back no matter what)
			if (suppressAnimations) this.AreTransitionAnimationsEnabled = false;
			// The finally calls ClearValue rather than restoring a prior value. Any local value of
			// AreTransitionAnimationsEnabled is removed, and the property falls back to its next
			// value source.
			try {

				// Create a grid to hold the top-level decade items
				var grid = new Grid();
				// 4 columns by 3 rows gives 12 cells, addressed by index = row * 4 + column.
				grid.ColumnDefinitions.Add(new ColumnDefinition());
				grid.ColumnDefinitions.Add(new ColumnDefinition());
				grid.ColumnDefinitions.Add(new ColumnDefinition());
				grid.ColumnDefinitions.Add(new ColumnDefinition());
				grid.RowDefinitions.Add(new RowDefinition());
				grid.RowDefinitions.Add(new RowDefinition());
				grid.RowDefinitions.Add(new RowDefinition());

				// Make sure focus stays within the calendar (the UpdateContent may remove and reload content which would
				//    otherwise cause focus to revert to the MonthCalendar root)
				if (this.IsKeyboardFocusWithin) {
					var monthCalendar = VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar;
					if (monthCalendar != null)
						monthCalendar.Focus();
				}

				// Add the grid to the content
				this.Content = grid;

				// Get the effective style and style selector to use to style the decade items
				var decadeItemStyle = this.DecadeItemStyle;
				var decadeItemStyleSelector = this.DecadeItemStyleSelector;

				// Get some useful calendar-related variables
				System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
				// Decades outside the current culture calendar's supported range get no item,
				// leaving that grid cell empty.
				DateTime minSupportedDateTime = calendar.MinSupportedDateTime;
				DateTime maxSupportedDateTime = calendar.MaxSupportedDateTime;

				// Create the child items
				for (int row = 0; row < 3; row++) { // rows are top to bottom
					for (int column = 0; column < 4; column++) { // columns are left to right
						int index = row * 4 + column;
						// Example: with firstYear 1890, index 11 gives 2000, the trailing overflow
						// decade.
						int decadeNum = firstYear + (index * 10);
						if ((decadeNum < DateTime.MinValue.Year) || (decadeNum > DateTime.MaxValue.Year))
							continue;
						
						// Create a date for the decade
						date = new DateTime(decadeNum, 1, 1);
						
						// If the decade date is in bounds, then create the decade item
						if ((date >= minSupportedDateTime) && (date <= maxSupportedDateTime)) {
							
							// Create a decade item
							DecadeItem decadeItem = new DecadeItem();
							decadeItem.Date = date;

							// Set the location in the grid
							Grid.SetColumn(decadeItem, column);
							Grid.SetRow(decadeItem, row);

							// Determine if this is the first or last item in the collection
							// NOTE: This should only occur with the column=0;row=0 and column=3;row=2 indeces
							if ((index == 0) || (index == 11)) {
								decadeItem.IsOverflowItem = true;
							}

							// Add the child item to the grid
							grid.Children.Add(decadeItem);

							// If the item is in range of the min/max, apply the style
							Style style = decadeItemStyle; // first, use the style specified
							// An explicit DecadeItemStyle wins. The selector is consulted only
							// when that style is null; with neither, the item keeps its default
							// style.
							if ((style == null) && (decadeItemStyleSelector != null)) // otherwise, determine the style from the style selector
								style = decadeItemStyleSelector.SelectStyle(decadeItem, decadeItem);
							if (style != null)
								decadeItem.Style = style;
						}
					}
				}

			} finally {
				if (suppressAnimations)
					this.ClearValue(AreTransitionAnimationsEnabledProperty);
			}
		}


		// Invoked by the dispatcher to cause the content to update itself so focus can be set after the
		//     visual logic is set up
		private void UpdateContentSubscribed() {
			// forceUpdate is false, so if content for the same century was already built by a date
			// change, this call does nothing.
			this.UpdateContent(false, true);
		}
	}

}
