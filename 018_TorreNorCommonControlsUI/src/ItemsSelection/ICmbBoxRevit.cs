namespace TorreNor.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// A data context that carries the view model of its combo box.
    /// </summary>
    public interface ICmbBoxRevit
    {
        ComboBoxRevitVM ComboBoxRevitVMDataContext { get; }
    }
}
