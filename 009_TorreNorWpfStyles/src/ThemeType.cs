/*
 * Lists two themes with Light first, so Light is the enum's default value.
 */
namespace TorreNor.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
