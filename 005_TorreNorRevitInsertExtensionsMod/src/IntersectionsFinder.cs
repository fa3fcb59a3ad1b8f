/*
 * Takes the elements that a searcher returns around a host for a rule, either as they are or
 * filtered to those whose location line, moved by its transform, crosses a given bounded line. A
 * line passes only when it is parallel to one of the given directions, meets the intersection line
 * within both segments, and has its meeting point on one of the given planes. An empty list of
 * directions or planes skips that test.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TorreNor.Geometry.BusinessLogic.Comparers.Equality;
using TorreNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TorreNor.Revit.InsertExtensions.Model.Base;
using TorreNor.Revit.InsertExtensions.Searching.ElementSearchers;

using Autodesk.Revit.DB;

namespace TorreNor.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Finds the elements around a host whose location lines meet an intersection line.
    /// </summary>
    public class IntersectionsFinder
    {
        /// <summary>
        /// This is the slack on the segment parameters t and u and the distance limit to a plane;
        /// squared, it is the bound below which two lines count as parallel.
        /// </summary>
        private const double Tolerance = 1e-9;

        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public List<Tuple<Element, Transform>> FindIntersectingElementsLight()
            => GetIntersectingElementsLight().ToList();

        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
            => GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
            => _elementSearcher.FindElementsAround(_elementHost, _rule);

        /// <summary>
        /// Each element whose moved location line meets the intersection line, on one of the planes
        /// and along one of the directions when any are given: (element, transform, moved line,
        /// meeting point, intersection line).
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            var parallel = new ParallelVectorEqualityComparer();
            foreach (var found in _elementSearcher.FindElementsAround(_elementHost, _rule))
            {
                // Elements without a curve location, or whose moved curve is not a straight line,
                // are skipped.
                if ((found.Item1.Location as LocationCurve)?.Curve.CreateTransformed(found.Item2) is not Line line) continue;
                if (intersectionSearchDirections.Count > 0 && !intersectionSearchDirections.Any(d => parallel.Equals(d, line.Direction))) continue;
                var point = MeetingPoint(line, intersectionLine);
                if (point == null) continue;
                if (elementPlanes.Count > 0 && !elementPlanes.Any(p => Math.Abs(p.Normal.DotProduct(point - p.Origin)) < Tolerance)) continue;
                yield return Tuple.Create(found.Item1, found.Item2, line, point, intersectionLine);
            }
        }

        // The point where two bounded lines meet, or null when they miss each other or are parallel.
        private static XYZ MeetingPoint(Line a, Line b)
        {
            XYZ p = a.GetEndPoint(0), r = a.GetEndPoint(1) - p, q = b.GetEndPoint(0), s = b.GetEndPoint(1) - q;
            var normal = r.CrossProduct(s);
            var squared = normal.DotProduct(normal);
            if (squared < Tolerance * Tolerance) return null;
            // Here t and u solve p + r t = q + s u along the common normal. For example, a from
            // (0,0,0) to (2,0,0) and b from (1,-1,0) to (1,1,0) give a normal of (0,0,4), a
            // squared value of 16, t = 8/16 = 0.5 and u = 0.5, so the lines meet at (1,0,0).
            var t = (q - p).CrossProduct(s).DotProduct(normal) / squared;
            var u = (q - p).CrossProduct(r).DotProduct(normal) / squared;
            if (t < -Tolerance || t > 1 + Tolerance || u < -Tolerance || u > 1 + Tolerance) return null;
            var point = p + r * t;
            // Skew lines can still give t and u in range, so the two nearest points are compared,
            // and lines that pass each other at a distance are dropped.
            return point.IsAlmostEqualTo(q + s * u) ? point : null;
        }
    }
}
