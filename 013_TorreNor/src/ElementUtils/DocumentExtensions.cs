using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace TorreNor.ElementUtils;

public static class DocumentExtensions
{
    /// <summary>
    /// The document's elements of the given class.
    /// </summary>
    public static List<Element> GetElementsOfCategoryClass(this Document doc, Type type)
        => new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
}
