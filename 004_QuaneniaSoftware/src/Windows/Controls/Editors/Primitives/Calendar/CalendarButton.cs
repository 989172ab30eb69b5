/*
 * A Button subclass whose static constructor overrides DefaultStyleKey metadata, so WPF looks up a
 * theme style keyed by CalendarButton rather than Button. DesignTimeVisible(false) keeps it out of
 * designer toolboxes.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using QuaneniaSoftware.Internal;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    [DesignTimeVisible(false)]
    public class CalendarButton : System.Windows.Controls.Button
    {
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static CalendarButton()
        {
            DependencyProperty defaultStyleKeyProperty = FrameworkElement.DefaultStyleKeyProperty;
            defaultStyleKeyProperty.OverrideMetadata(typeof(CalendarButton), new FrameworkPropertyMetadata(typeof(CalendarButton)));
        }
    }
}
