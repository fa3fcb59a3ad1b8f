using System.Windows.Controls;

namespace TorreNor.CncWood.ExporterConfiguration.CutsNaming;

/// <summary>
/// Логика взаимодействия для CutsNamingView.xaml
/// </summary>
public partial class CutsNamingView : UserControl
{
    public CutsNamingView()
    {
        // Loads the XAML markup, whose only content is an empty Grid.
        InitializeComponent();
    }
}
