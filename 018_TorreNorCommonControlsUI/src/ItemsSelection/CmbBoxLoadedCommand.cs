/*
 * Routes a combo box's loaded event to a view model: the one on the combo box's own DataContext
 * when that implements ICmbBoxRevit, otherwise the one passed in at construction. Whether the
 * command can run follows CanBeLoaded, and WPF re-checks this through
 * CommandManager.RequerySuggested.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace TorreNor.CommonControls.UI.ItemsSelection
{
    internal class CmbBoxLoadedCommand : ICommand
    {
        private ComboBoxRevitVM _viewModel;
        
        public CmbBoxLoadedCommand(ComboBoxRevitVM viewModel)
        {
            _viewModel = viewModel;
        }
        public event EventHandler? CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }
        public bool CanExecute(object? parameter)
        {
            return _viewModel.CanBeLoaded;
        }
        public void Execute(object? parameter)
        {
            // The parameter must be the ComboBox itself, because any other value makes this cast
            // null and throws.
            var s = (parameter as ComboBox)!.DataContext as ICmbBoxRevit;
            if (s != null)
                s.ComboBoxRevitVMDataContext.ComboRevitElements_Loaded(parameter);
            else
                _viewModel.ComboRevitElements_Loaded(parameter);
        }
    }
}
