/*
 * Code-behind holds no logic; the control's content comes from its XAML.
 */
using System.Windows.Controls;

namespace TorreNor.BimTreeCore.UI.ParametersSelection
{
    public partial class AddRemoveItemsControlView
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
