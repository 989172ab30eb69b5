using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;

namespace QuaneniaSoftware.ProductSamples.EditorsSamples.QuickStart.MonthCalendarCustomStyles {

	/// <summary>
	/// Represents a style selector that manages styles that present seasons.
	/// </summary>
	public class CustomMonthStyleSelector : StyleSelector {

		// Fields
		private static Brush     winterBrush;
		private static Brush     springBrush;
		private static Brush     summerBrush;
		private static Brush     fallBrush;
		/// <summary>
		/// When false, SelectStyle leaves each MonthItem's Background as it was, so a brush set
		/// while on stays until something else resets it.
		/// </summary>
		private        Boolean   useAlternateSeasonalMonthStyle;
		
		/// <summary>
		/// Initializes the static members of the <see cref="CustomMonthStyleSelector"/> class.
		/// </summary>
		static CustomMonthStyleSelector() {
			// Create shared brushes
			winterBrush = new SolidColorBrush(Color.FromArgb(16, 128, 128, 255));
			((SolidColorBrush)winterBrush).Freeze();
			// Alpha 16 of 255 keeps each tint faint (about 6% opacity) so month text stays
			// readable over it.
			springBrush = new SolidColorBrush(Color.FromArgb(16, 0, 255, 0));
			((SolidColorBrush)springBrush).Freeze();
			summerBrush = new SolidColorBrush(Color.FromArgb(16, 255, 255, 0));
			((SolidColorBrush)summerBrush).Freeze();
			fallBrush = new SolidColorBrush(Color.FromArgb(16, 255, 128, 0));
			((SolidColorBrush)fallBrush).Freeze();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CustomMonthStyleSelector"/> class.
		/// </summary>
		public CustomMonthStyleSelector() : base() {
			this.useAlternateSeasonalMonthStyle = true;
		}

		/// <summary>
		/// When overridden in a derived class, allows application-specific logic for selecting an application-specific style based on the data object and the container element.
		/// </summary>
		/// <param name="item">The content being styled.</param>
		/// <param name="container">The element to which the style will be applied.</param>
		/// <returns>An application-specific style to apply; otherwise, null. The default is null.</returns>
		public override Style SelectStyle(Object item, DependencyObject container) {
			MonthItem monthItem = item as MonthItem;
			// Items that are not MonthItem, including null, are left untouched and fall through to
			// the base selector.
			if (monthItem != null) {
				// Check whether alternate styles are enabled
				if (this.useAlternateSeasonalMonthStyle) {
					// Determine which season to use
					DateTime date = monthItem.Date;
					// Months map to northern-hemisphere seasons in three-month blocks, with
					// December grouped with January and February. Every month 1 to 12 is covered,
					// so each MonthItem gets a brush.
					switch (date.Month) {
						case 1:
						case 2:
						case 12:
							monthItem.Background = CustomMonthStyleSelector.winterBrush;
							break;
						case 3:
						case 4:
						case 5:
							monthItem.Background = CustomMonthStyleSelector.springBrush;
							break;
						case 6:
						case 7:
						case 8:
							monthItem.Background = CustomMonthStyleSelector.summerBrush;
							break;
						case 9:
						case 10:
						case 11:
							monthItem.Background = CustomMonthStyleSelector.fallBrush;
							break;
					}
				}
			}
			// The style itself is never changed here; the season shows only through the Background
			// set above, and the base call returns whatever the base selector gives (null by
			// default).
			return base.SelectStyle(item, container);
		}
		
		/// <summary>
		/// Gets or sets whether to use alternate seasonal month styles.
		/// </summary>
		/// <value>
		/// <c>true</c> to use seasonal month styles; otherwise, <c>false</c>.  The default is <c>true</c>.
		/// </value>
		public Boolean UseAlternateSeasonalMonthStyle {
			get { return this.useAlternateSeasonalMonthStyle; }
			set { this.useAlternateSeasonalMonthStyle = value; }
		}
		
	}

}
