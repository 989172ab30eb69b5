/*
 * A RepeatButton subclass whose static constructor overrides DefaultStyleKey metadata, so theme
 * lookup uses CalendarRepeatButton as the style key. DesignTimeVisible(false) keeps it out of
 * designer toolboxes.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls.Primitives;

    [DesignTimeVisible(false)]
    public class CalendarRepeatButton : RepeatButton
    {
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static CalendarRepeatButton()
        {
            DependencyProperty defaultStyleKeyProperty = FrameworkElement.DefaultStyleKeyProperty;
            defaultStyleKeyProperty.OverrideMetadata(typeof(CalendarRepeatButton), new FrameworkPropertyMetadata(typeof(CalendarRepeatButton)));
        }
    }
}
