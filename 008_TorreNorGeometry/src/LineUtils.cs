using Autodesk.Revit.DB;

namespace TorreNor.Geometry;

public static class LineUtils
{
    /// <summary>
    /// Two nulls are equal, a null and a line are not; otherwise the start points and the end
    /// points must match in order within the host's tolerance, so a reversed line is another line.
    /// </summary>
    public static bool AreLinesEqual(Line? x, Line? y)
    {
        if (x == null || y == null) return x == y;
        return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
               && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
    }
}
