/*
 * Treats two Revit lines as equal by passing their Direction vectors to a
 * ParallelVectorEqualityComparer, so both equality and hashing follow that vector comparer.
 */
using System.Collections.Generic;

using TorreNor.Geometry.BusinessLogic.Comparers.Equality;

using Autodesk.Revit.DB;

namespace TorreNor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
{
    /// <summary>
    /// Set by Initialize, which the constructor calls, so the null-forgiving uses below depend on
    /// construction having run it.
    /// </summary>
    private IEqualityComparer<XYZ>? _parallelVectorEqualityComparer;

    public ParallelLinesDirectionEqualityComparer()
    {
        Initialize();
    }

    public void Initialize()
    {
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }

    public bool Equals(Line line1, Line line2)
    {
        return _parallelVectorEqualityComparer!.Equals(line1.Direction, line2.Direction);
    }

    public int GetHashCode(Line line)
    {
        return _parallelVectorEqualityComparer!.GetHashCode(line.Direction);
    }
}
