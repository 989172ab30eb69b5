/*
 * Enumerates three Luna theme color variants; NormalColor, being first, is the default value zero.
 */
namespace QuaneniaSoftware.Windows.Controls.Primitives
{
    public enum LunaThemeColor
    {
        NormalColor,
        Homestead,
        Metallic,
    }
}
