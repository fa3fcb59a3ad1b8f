/*
 * Declares a generic measurer that returns the dimensions it makes for one item.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<TElement>
    {
        IEnumerable<Dimension> Measure(TElement item);
    }
}
