using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using Autodesk.Revit.DB;

namespace TorreNor.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Fills a combo box with the Revit elements it offers when the combo box has loaded.
    /// </summary>
    public class ComboBoxRevitVM
    {
        private readonly List<Element> _elements;

        public ComboBoxRevitVM(List<Element> elements)
        {
            _elements = elements;
            LoadedCommand = new CmbBoxLoadedCommand(this);
        }

        /// <summary>
        /// Bound to the combo box's Loaded event, with the combo box as its parameter.
        /// </summary>
        public ICommand LoadedCommand { get; }

        /// <summary>
        /// True until a combo box has been filled.
        /// </summary>
        public bool CanBeLoaded { get; private set; } = true;

        public void ComboRevitElements_Loaded(object comboBox)
        {
            var box = (ComboBox)comboBox;
            box.DisplayMemberPath = nameof(Element.Name);
            box.ItemsSource = _elements;
            CanBeLoaded = false;
        }
    }
}
