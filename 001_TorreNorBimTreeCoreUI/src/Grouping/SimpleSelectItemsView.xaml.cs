/*
 * Calls Preloader.Load before InitializeComponent, so it runs ahead of loading the XAML content.
 */
using System.Windows.Controls;
using TorreNor.Wpf.Preload;

namespace TorreNor.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsView
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
