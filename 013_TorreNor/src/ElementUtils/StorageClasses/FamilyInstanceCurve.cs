using Autodesk.Revit.DB;

namespace TorreNor.ElementUtils.StorageClasses;

/// <summary>
/// A family instance with the curve and point it stands on. Public fields, so a copy by
/// reflection from any derived type reaches them.
/// </summary>
public class FamilyInstanceCurve
{
    public FamilyInstance InstanceElement;
    public Curve CurveOfInstance;
    public XYZ PointOfInstance;
}
