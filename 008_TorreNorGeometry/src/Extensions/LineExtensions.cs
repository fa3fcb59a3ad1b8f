using Autodesk.Revit.DB;

namespace TorreNor.Geometry.Extensions;

public static class LineExtensions
{
    /// <summary>
    /// The same line, with its direction and length, moved so that it starts at point.
    /// </summary>
    public static Line MoveTo(this Line line, XYZ point)
        => Line.CreateBound(point, point + (line.GetEndPoint(1) - line.GetEndPoint(0)));
}
