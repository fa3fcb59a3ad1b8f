/*
 * Ties this window's lifetime to a ViewModelBase held in DataContext. Loading subscribes CloseView
 * to the Close event and calls ViewLoaded a single time. When closing, CanClose(null) may veto the
 * close. If it allows it, the handler is detached before the view model's CloseView(true) runs.
 */
using System.ComponentModel;
using System.Windows;
using TorreNor.Wpf.Extensions.Base;
using TorreNor.Wpf.Preload;

namespace TorreNor.BimTreeCore.UI.ParametersSelection
{
	public partial class SelectParametersMainView
	{
		public SelectParametersMainView()
		{
			Preloader.Load();
			Closing += ViewClosing;
			Loaded += MainView_Loaded;
			InitializeComponent();
		}

		private void MainView_Loaded(object sender, RoutedEventArgs e)
		{
			((ViewModelBase)DataContext).Close += CloseView;
			((ViewModelBase)DataContext).ViewLoaded();
			// Unhooking keeps the Close subscription from being added twice if the window loads
			// again.
			Loaded -= MainView_Loaded;
		}

		private void ViewClosing(object sender, CancelEventArgs e)
		{
			var vm = (ViewModelBase)DataContext;
            if (!vm.CanClose(null))
            {
                e.Cancel = true;
                return;
            }
            vm.Close -= CloseView;
            vm.CloseView(true);
		}

		public void CloseView(bool b)
		{
			DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
			Close();
		}
	}
}
