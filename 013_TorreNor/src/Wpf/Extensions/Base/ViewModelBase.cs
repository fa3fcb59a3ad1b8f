using System;

namespace TorreNor.Wpf.Extensions.Base;

/// <summary>
/// Base of the dialogs' view models: the window runs ViewLoaded on its first Loaded, asks
/// CanClose before it closes, and closes with the result that CloseView raises through Close.
/// </summary>
public class ViewModelBase
{
    public event Action<bool> Close;

    public virtual void ViewLoaded()
    {
    }

    public virtual bool CanClose(object parameter) => true;

    public void CloseView(bool result) => Close?.Invoke(result);
}
