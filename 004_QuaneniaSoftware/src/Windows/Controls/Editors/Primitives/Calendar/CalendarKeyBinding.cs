/*
 * Adds no behaviour to KeyBinding; both constructors defer to the base class, forwarding command,
 * key and modifiers.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using System.Windows.Input;

    public class CalendarKeyBinding : KeyBinding
    {
        public CalendarKeyBinding()
        {
        }

        public CalendarKeyBinding(ICommand command, Key key, ModifierKeys modifiers) : base(command, key, modifiers)
        {
        }
    }
}
