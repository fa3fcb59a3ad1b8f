using Autodesk.Revit.UI;

namespace TorreNor.ElementExtentions
{
    /// <summary>
    /// Holds the Revit UI document that the tools work on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
