/*
 * A WPF user control that exposes a bindable OrderByLabel text, with its default taken from
 * Localization.GetString.
 */
using System.Windows;
using System.Windows.Controls;
using Localization = Ac.Mui.Localization;

namespace TorreNor.CommonControls.UI.Ordering
{
  public partial class OrderByView : UserControl
  {


    public OrderByView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The default is computed once, when the static field initializes, so every instance shares
    /// that text until OrderByLabel is set.
    /// </summary>
    public static readonly DependencyProperty OrderByLabelProperty =
       DependencyProperty.Register(nameof(OrderByLabel), typeof(string), typeof(OrderByView), new PropertyMetadata(Localization.GetString("labelOrderBy", "Order by:")));

    public string OrderByLabel
    {
      get { return (string)GetValue(OrderByLabelProperty); }
      set { SetValue(OrderByLabelProperty, value); }
    }
  }
}
