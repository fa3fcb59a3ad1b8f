/*
 * Both data grids pass each previewed key to the SelectRowByKeyPress extension. Any exception
 * thrown there is swallowed, so a key press cannot break the view.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using TorreNor.Common.ExtensionMethods;

namespace TorreNor.BimTreeCore.UI.ParametersSelection
{
	public partial class SelectedParameterView
	{
		public SelectedParameterView()
		{
			InitializeComponent();
		}

		private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Events from senders other than a DataGrid are ignored.
				if (sender is DataGrid datagrid)
				{
					datagrid.SelectRowByKeyPress(e.Key);
				}
			}
			catch (Exception)
			{
				// ignored
			}
		}

		private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Same handling as the available-parameters grid, applied to the
				// selected-parameters grid.
				if (sender is DataGrid datagrid)
				{
					datagrid.SelectRowByKeyPress(e.Key);
				}
			}
			catch (Exception)
			{
				// ignored
			}
		}
	}
}
