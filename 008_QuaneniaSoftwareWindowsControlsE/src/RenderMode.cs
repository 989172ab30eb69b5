/*
 * Defines three named render modes; None is zero, the default value.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon;

public enum RenderMode
{
	None = 0,
	MouseOver = 1,
	KeyboardFocusWithin = 2
}
