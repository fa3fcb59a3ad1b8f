using Autodesk.Revit.DB;

namespace TorreNor.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that inserts go into.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}
