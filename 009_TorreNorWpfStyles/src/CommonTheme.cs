namespace TorreNor.Wpf.Styles
{
    /// <summary>
    /// A set of theme resources; the registry in AvailableThemeResources holds it.
    /// </summary>
    public class CommonTheme : IThemeResources
    {
    }
}
