/*
 * Code-behind only builds the component from its XAML; no behaviour lives here.
 */
using System.Windows.Controls;

namespace TorreNor.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlHorizontalView
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
