namespace TorreNor.Wpf.Extensions
{
    /// <summary>
    /// Built by Preloader.Load so that its library loads at start-up.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
