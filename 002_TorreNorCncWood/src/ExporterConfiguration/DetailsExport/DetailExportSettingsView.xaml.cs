using System.Windows.Controls;

namespace TorreNor.CncWood.ExporterConfiguration.DetailsExport;

/// <summary>
/// Interaction logic for DetailExportSettingsView.xaml
/// </summary>
public partial class DetailExportSettingsView : UserControl
{
	public DetailExportSettingsView()
	{
		// Loads the XAML; the named check boxes stay null until this call runs.
		InitializeComponent();
	}
}
