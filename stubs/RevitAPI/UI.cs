// Stand-in of the Revit host's UI API (Revit cannot run here): only the members this project calls.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }

    public static class TaskDialog
    {
        /// <summary>Writes the dialog's title and text to the console.</summary>
        public static void Show(string title, string mainInstruction) => Console.WriteLine(title + ": " + mainInstruction);
    }
}
