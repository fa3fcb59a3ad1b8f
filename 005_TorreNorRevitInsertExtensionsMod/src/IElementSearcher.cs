using System;
using System.Collections.Generic;

using TorreNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TorreNor.Revit.InsertExtensions.Model.Base;

using Autodesk.Revit.DB;

namespace TorreNor.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host for a rule, each with the transform that brings it into the
    /// host's coordinates.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost, SDRule rule);
    }
}
