/*
 * Compares Revit lines through LineUtils equality and hashes them from the text of both endpoints,
 * in the order of end 0 then end 1.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

// Ignore Spelling: Utils

namespace TorreNor.Geometry;
public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line? x, Line? y) => LineUtils.AreLinesEqual(x, y);

    public int GetHashCode(Line obj)
    {
        try
        {
            return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
        }
        catch { };
        // If reading either endpoint throws, the hash falls back to the line object's own hash.
        return obj.GetHashCode();

    }
}
