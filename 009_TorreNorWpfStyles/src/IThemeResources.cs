/*
 * Declares an empty interface that the theme classes implement.
 */
namespace TorreNor.Wpf.Styles
{
    public interface IThemeResources
    {
    }
}
