using Autodesk.Revit.DB;

namespace TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure;

/// <summary>
/// Creates dimensions in a document with the dimension type that is set on it.
/// </summary>
public class Dimensioner
{
    private readonly Document _doc;

    public Dimensioner(Document doc)
    {
        _doc = doc;
    }

    public DimensionType DimensionType { get; set; }

    public Dimension CreateDimension(View view, MeasurementBase measurement)
        => _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
}
