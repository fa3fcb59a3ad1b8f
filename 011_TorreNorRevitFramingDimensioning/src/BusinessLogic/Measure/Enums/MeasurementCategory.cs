namespace TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

/// <summary>
/// Default comes first, so a new measurement is not sloped.
/// </summary>
public enum MeasurementCategory
{
    Default,
    Sloped
}
