using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TorreNor.Geometry.BusinessLogic.Comparers.Equality;

/// <summary>
/// Vectors are equal when they are parallel, running the same or the opposite way.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
{
    private const double Tolerance = 1e-9;

    public bool Equals(XYZ x, XYZ y) => x.Normalize().CrossProduct(y.Normalize()).IsZeroLength();

    public int GetHashCode(XYZ vector)
    {
        // Opposite vectors are turned the same way (first component that is not zero positive),
        // so parallel vectors hash alike.
        var direction = vector.Normalize();
        var first = Math.Abs(direction.X) > Tolerance ? direction.X
            : Math.Abs(direction.Y) > Tolerance ? direction.Y : direction.Z;
        if (first < 0) direction = direction.Negate();
        return (Round(direction.X), Round(direction.Y), Round(direction.Z)).GetHashCode();
    }

    // Adding 0.0 turns -0.0 into 0.0, which hashes differently.
    private static double Round(double value) => Math.Round(value, 6) + 0.0;
}
