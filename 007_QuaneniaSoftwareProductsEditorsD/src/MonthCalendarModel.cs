/*
 * Describes the MonthCalendar control to the designer's model layer. A type identifier names the
 * control by XML namespace and type name. A static factory wraps a designer ModelItem in this
 * model class. A long run of static properties each yields a PropertyModel that carries that
 * identifier, a property name and designer attributes. The getters share only the Type field and
 * the base class's CommonPropertiesCategoryName, so every property model lands in the same
 * category.
 */
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Adds only statics and a protected constructor to ControlModel. Code outside the class
	/// hierarchy therefore gets instances through For rather than by calling new.
	/// </summary>
	public class MonthCalendarModel : ControlModel {

		/// <summary>
		/// Pairs the control's XAML namespace URI with the type name MonthCalendar. It is built
		/// once, when the class is initialized, and every PropertyModel below receives it, so
		/// changing it retargets all of them together.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "MonthCalendar");

		/// <summary>
		/// Gets a <see cref="MonthCalendarModel"/> instance for a specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>The <see cref="MonthCalendarModel"/> instance, if available; otherwise a newly created instance.</returns>
		public static MonthCalendarModel For(ModelItem item) {
			// A generic helper cannot call a constructor that takes an argument, and this one is
			// protected. The lambda therefore tells the helper how to build a MonthCalendarModel
			// around the item whenever it has no existing instance to return.
			return For<MonthCalendarModel>(item, i => new MonthCalendarModel(i));
		}

		/// <summary>
		/// Gets or sets the platform type.
		/// </summary>
		/// <value>The platform type.</value>
		public static System.Type PlatformType { get; set; }

		/// <summary>
		/// Every getter from here down follows one pattern: each read builds a new PropertyModel
		/// rather than returning a cached one, so two reads yield separate objects with equal
		/// contents. The name string is the only link to the control's real property, so a
		/// misspelling compiles without error.
		/// </summary>
		public static PropertyModel ActiveDateProperty {
			get {
				// The attribute array is rebuilt on every call as well. CategoryAttribute with the
				// base class's CommonPropertiesCategoryName puts every property in this class
				// under one heading, and DescriptionAttribute carries the help text a property
				// grid displays.
				return new PropertyModel(Type, "ActiveDate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The active date in the calendar.")
				});
			}
		}

		/// <summary>
		/// Belongs with MaxViewModeProperty and ViewResetModeProperty further down. All three
		/// describe view-mode settings, but they are not adjacent because the getters are grouped
		/// by name prefix rather than by topic.
		/// </summary>
		public static PropertyModel ActiveViewModeProperty {
			get {
				return new PropertyModel(Type, "ActiveViewMode", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The active view mode of the calendar.")
				});
			}
		}

		/// <summary>
		/// Its description ties it to week numbering, the same numbering shown when
		/// IsWeekNumberColumnVisibleProperty is on.
		/// </summary>
		public static PropertyModel CalendarWeekRuleProperty {
			get {
				return new PropertyModel(Type, "CalendarWeekRule", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The calendar week rule, which determines how weeks are numbered.")
				});
			}
		}

		/// <summary>
		/// Per its description, this setting decides whether the time part of the control's
		/// DateTime values survives or is reset to midnight. That covers the date-valued properties
		/// modeled here, such as ActiveDate, SelectedDate, Minimum and Maximum.
		/// </summary>
		public static PropertyModel CanRetainTimeProperty {
			get {
				return new PropertyModel(Type, "CanRetainTime", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the various DateTime values can retain the time-portion, or if it is reset to midnight.")
				});
			}
		}

		/// <summary>
		/// First of three Clear button properties: style here, text next, and visibility under
		/// IsClearButtonVisibleProperty. The Today button has a matching trio.
		/// </summary>
		public static PropertyModel ClearButtonStyleProperty {
			get {
				return new PropertyModel(Type, "ClearButtonStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Style to apply to the Clear button.")
				});
			}
		}

		public static PropertyModel ClearButtonTextProperty {
			get {
				return new PropertyModel(Type, "ClearButtonText", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The text to display in the Clear button.")
				});
			}
		}

		public static PropertyModel DayItemsPanelTemplateProperty {
			get {
				return new PropertyModel(Type, "DayItemsPanelTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The ItemsPanelTemplate to use for arranging day items.")
				});
			}
		}

		public static PropertyModel DayItemTemplateProperty {
			get {
				return new PropertyModel(Type, "DayItemTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplate to use for day items.")
				});
			}
		}

		/// <summary>
		/// Only the day items expose a DataTemplateSelector. Decade, month and year items offer
		/// just a panel template and an item template.
		/// </summary>
		public static PropertyModel DayItemTemplateSelectorProperty {
			get {
				return new PropertyModel(Type, "DayItemTemplateSelector", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplateSelector to use for day items.")
				});
			}
		}

		/// <summary>
		/// Day name items get a panel template, an item template and a container style. The week
		/// number items below repeat that same trio.
		/// </summary>
		public static PropertyModel DayNameItemsPanelTemplateProperty {
			get {
				return new PropertyModel(Type, "DayNameItemsPanelTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The ItemsPanelTemplate to use for arranging day name items.")
				});
			}
		}

		public static PropertyModel DayNameItemTemplateProperty {
			get {
				return new PropertyModel(Type, "DayNameItemTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplate to use for day name items.")
				});
			}
		}

		public static PropertyModel DayNameItemContainerStyleProperty {
			get {
				return new PropertyModel(Type, "DayNameItemContainerStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Style to apply to day name items.")
				});
			}
		}

		/// <summary>
		/// Holds a format pattern string for DayOfWeek values, which are presumably rendered in the
		/// day name items modeled just above.
		/// </summary>
		public static PropertyModel DayOfWeekFormatPatternProperty {
			get {
				return new PropertyModel(Type, "DayOfWeekFormatPattern", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The format pattern used for DayOfWeek values.")
				});
			}
		}

		/// <summary>
		/// Decade, month and year items each get only a panel template and an item template, with
		/// no selector and no container style.
		/// </summary>
		public static PropertyModel DecadeItemsPanelTemplateProperty {
			get {
				return new PropertyModel(Type, "DecadeItemsPanelTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The ItemsPanelTemplate to use for arranging decade items.")
				});
			}
		}

		public static PropertyModel DecadeItemTemplateProperty {
			get {
				return new PropertyModel(Type, "DecadeItemTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplate to use for decade items.")
				});
			}
		}

		/// <summary>
		/// Disabling can be declared in two ways: this property takes whole days of the week, while
		/// IsDateDisabledFuncProperty takes a function evaluated per day cell.
		/// </summary>
		public static PropertyModel DisabledDaysOfWeekProperty {
			get {
				return new PropertyModel(Type, "DisabledDaysOfWeek", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The disabled days of the week.")
				});
			}
		}

		public static PropertyModel FirstDayOfWeekProperty {
			get {
				return new PropertyModel(Type, "FirstDayOfWeek", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The first day of the week.")
				});
			}
		}

		public static PropertyModel IsClearButtonVisibleProperty {
			get {
				return new PropertyModel(Type, "IsClearButtonVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the Clear button is visible.")
				});
			}
		}

		/// <summary>
		/// Unlike the other properties, this one holds a function rather than a plain value or a
		/// template. Its description says the control calls it as each day cell is rendered.
		/// </summary>
		public static PropertyModel IsDateDisabledFuncProperty {
			get {
				return new PropertyModel(Type, "IsDateDisabledFunc", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("A function that is called when a day cell is rendered to determine if it should be disabled.")
				});
			}
		}

		/// <summary>
		/// Pairs with IsWeekNumberSelectionEnabledProperty. One lets the day-of-week headers select
		/// dates, the other lets the week numbers do so.
		/// </summary>
		public static PropertyModel IsDayOfWeekSelectionEnabledProperty {
			get {
				return new PropertyModel(Type, "IsDayOfWeekSelectionEnabled", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the day of week headers can be used to select dates.")
				});
			}
		}

		public static PropertyModel IsTodayButtonVisibleProperty {
			get {
				return new PropertyModel(Type, "IsTodayButtonVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the Today button is visible.")
				});
			}
		}

		/// <summary>
		/// Per its description, highlighting follows DateTime.Today, so the highlighted day depends
		/// on when the control renders.
		/// </summary>
		public static PropertyModel IsTodayHighlightedProperty {
			get {
				return new PropertyModel(Type, "IsTodayHighlighted", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether DateTime.Today is highlighted.")
				});
			}
		}

		public static PropertyModel IsWeekNumberColumnVisibleProperty {
			get {
				return new PropertyModel(Type, "IsWeekNumberColumnVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the week number column is visible.")
				});
			}
		}

		public static PropertyModel IsWeekNumberSelectionEnabledProperty {
			get {
				return new PropertyModel(Type, "IsWeekNumberSelectionEnabled", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the week numbers can be used to select dates.")
				});
			}
		}

		/// <summary>
		/// Maximum and Minimum form a range pair. MaxViewModeProperty sits between them only
		/// because of the order of the getters.
		/// </summary>
		public static PropertyModel MaximumProperty {
			get {
				return new PropertyModel(Type, "Maximum", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The highest possible value.")
				});
			}
		}

		/// <summary>
		/// Caps how far the view can move, and works alongside ActiveViewModeProperty, which holds
		/// the current view mode.
		/// </summary>
		public static PropertyModel MaxViewModeProperty {
			get {
				return new PropertyModel(Type, "MaxViewMode", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The maximum view mode allowed.")
				});
			}
		}

		public static PropertyModel MinimumProperty {
			get {
				return new PropertyModel(Type, "Minimum", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The lowest possible value.")
				});
			}
		}

		public static PropertyModel MonthItemsPanelTemplateProperty {
			get {
				return new PropertyModel(Type, "MonthItemsPanelTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The ItemsPanelTemplate to use for arranging month items.")
				});
			}
		}

		public static PropertyModel MonthItemTemplateProperty {
			get {
				return new PropertyModel(Type, "MonthItemTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplate to use for month items.")
				});
			}
		}

		public static PropertyModel NavigationButtonStyleProperty {
			get {
				return new PropertyModel(Type, "NavigationButtonStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Style to apply to the navigation buttons.")
				});
			}
		}

		/// <summary>
		/// Kept apart from ActiveDateProperty: the descriptions separate the selected date from the
		/// active date.
		/// </summary>
		public static PropertyModel SelectedDateProperty {
			get {
				return new PropertyModel(Type, "SelectedDate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The selected date in the calendar.")
				});
			}
		}

		/// <summary>
		/// Title, navigation, Today and Clear buttons each get their own Style property, so each
		/// kind of button can be styled independently.
		/// </summary>
		public static PropertyModel TitleButtonStyleProperty {
			get {
				return new PropertyModel(Type, "TitleButtonStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Style to apply to the title button.")
				});
			}
		}

		public static PropertyModel TodayButtonStyleProperty {
			get {
				return new PropertyModel(Type, "TodayButtonStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Style to apply to the Today button.")
				});
			}
		}

		/// <summary>
		/// The Today button text pairs with TodayButtonStyleProperty and
		/// IsTodayButtonVisibleProperty, matching the Clear button trio.
		/// </summary>
		public static PropertyModel TodayButtonTextProperty {
			get {
				return new PropertyModel(Type, "TodayButtonText", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The text to display in the Today button.")
				});
			}
		}

		/// <summary>
		/// Its description links view resets to the calendar losing focus, tying it to the
		/// view-mode properties above.
		/// </summary>
		public static PropertyModel ViewResetModeProperty {
			get {
				return new PropertyModel(Type, "ViewResetMode", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The view reset mode, which can be used to reset the view when the calendar loses focus.")
				});
			}
		}

		/// <summary>
		/// Starts the week number trio of panel template, item template and container style, which
		/// mirrors the day name items.
		/// </summary>
		public static PropertyModel WeekNumberItemsPanelTemplateProperty {
			get {
				return new PropertyModel(Type, "WeekNumberItemsPanelTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The ItemsPanelTemplate to use for arranging week number items.")
				});
			}
		}

		public static PropertyModel WeekNumberItemTemplateProperty {
			get {
				return new PropertyModel(Type, "WeekNumberItemTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplate to use for week number items.")
				});
			}
		}

		public static PropertyModel WeekNumberItemContainerStyleProperty {
			get {
				return new PropertyModel(Type, "WeekNumberItemContainerStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Style to apply to week number items.")
				});
			}
		}

		/// <summary>
		/// The year items close the list with the same panel-template-plus-item-template pair as
		/// decades and months.
		/// </summary>
		public static PropertyModel YearItemsPanelTemplateProperty {
			get {
				return new PropertyModel(Type, "YearItemsPanelTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The ItemsPanelTemplate to use for arranging year items.")
				});
			}
		}

		/// <summary>
		/// Last getter in the class. A new property follows the same pattern: the shared Type, an
		/// exact property name, the common category, and a description.
		/// </summary>
		public static PropertyModel YearItemTemplateProperty {
			get {
				return new PropertyModel(Type, "YearItemTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplate to use for year items.")
				});
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthCalendarModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		protected MonthCalendarModel(ModelItem item)
			: base(item) {
		}
	}
}
