using Autodesk.Revit.DB;

namespace TorreNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

public class ElementMeasureRule
{
    /// <summary>
    /// The dimension type that the rule's dimensions are drawn with.
    /// </summary>
    public DimensionType DimensionType { get; set; }
}
