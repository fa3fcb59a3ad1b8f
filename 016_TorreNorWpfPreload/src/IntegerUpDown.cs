namespace Ac.WpfControls
{
    /// <summary>
    /// An integer up-down control; Preloader.Load builds one at start-up.
    /// </summary>
    public class IntegerUpDown : System.Windows.Controls.Control
    {
    }
}
