/*
 * Tests IntersectionsFinder and its cached variant against a fake searcher that returns three
 * beams, each paired with a translation. The constructor fills the shared fixture; xUnit creates a
 * new instance for each test, so every test starts with a fresh document, searcher and set of
 * beams.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TorreNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TorreNor.Revit.InsertExtensions.Model;
using TorreNor.Revit.InsertExtensions.Model.Base;
using TorreNor.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace TorreNor.Tests;

public class IntersectionsFinderTests
{
    private class Searcher : IElementSearcher
    {
        /// <summary>
        /// Each beam together with the transform the finder must apply to it.
        /// </summary>
        public readonly List<Tuple<Element, Transform>> Around = new();
        /// <summary>
        /// Counts the searches so the cached finder can be checked for reuse.
        /// </summary>
        public int Calls;

        public IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost, SDRule rule)
        {
            Calls++;
            // ToList hands out a snapshot, so beams added later do not change a result that was
            // already returned.
            return Around.ToList();
        }
    }

    private readonly Document _doc = new();
    private readonly Searcher _searcher = new();
    private readonly Line _intersectionLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
    /// <summary>
    /// The plane x = 5, with its normal along x; the intersection line from (0,0) to (10,0) crosses
    /// it at (5,0,0).
    /// </summary>
    private readonly List<Plane> _planes = new() { Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(5, 0, 0)) };
    private readonly Element _crossing;

    public IntersectionsFinderTests()
    {
        // Crossing once moved by its transform; the second runs parallel; the third crosses off the plane.
        _crossing = Beam(0, -1, 0, 1, new XYZ(5, 0, 0));
        Beam(0, 1, 10, 1, XYZ.Zero);
        Beam(7, -1, 7, 1, XYZ.Zero);
    }

    /// <summary>
    /// Adds a beam to the document and registers it with the searcher, so the finder will see it.
    /// </summary>
    private Element Beam(double x0, double y0, double x1, double y1, XYZ move)
    {
        var beam = new FamilyInstance(_doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0))) };
        _searcher.Around.Add(Tuple.Create<Element, Transform>(beam, Transform.CreateTranslation(move)));
        return beam;
    }

    private List<Tuple<Element, Transform, Line, XYZ, Line>> Find(IntersectionsFinder finder, params XYZ[] directions)
        => finder.FindIntersectingElements(_intersectionLine, _planes, directions.ToList());

    [Fact]
    public void Finder_ReturnsTheCrossingElementOnThePlane()
    {
        var finder = new IntersectionsFinder(new ElementHost(new Element(_doc)), new SDRule(), _searcher);
        var found = Assert.Single(Find(finder));
        Assert.Same(_crossing, found.Item1);
        // The crossing beam (0,-1)→(0,1), moved by (5,0,0), lies at x = 5: the point is (5,0,0),
        // the moved curve starts at (5,-1,0) and the fifth item is the intersection line itself.
        Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(5, 0, 0)));
        Assert.True(found.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, -1, 0)));
        Assert.Same(_intersectionLine, found.Item5);
        // A direction along the beam's own axis keeps the match, while one along the intersection
        // line drops it.
        Assert.Single(Find(finder, new XYZ(0, -2, 0)));
        Assert.Empty(Find(finder, new XYZ(1, 0, 0)));
        // The light search returns all three searched elements, including those that do not cross
        // the plane.
        Assert.Equal(3, finder.FindIntersectingElementsLight().Count);
    }

    [Fact]
    public void CachedFinder_KeepsTheFullAndTheLightCachesApart()
    {
        var finder = new CachedIntersectionFinder(new ElementHost(new Element(_doc)), new SDRule(), _searcher);
        var first = Find(finder);
        // The new beam (3,-1)→(3,1), moved by (2,0,0), would also cross at x = 5, yet the second
        // full search equals the first with only one searcher call, so the full result is cached.
        Beam(3, -1, 3, 1, new XYZ(2, 0, 0));
        Assert.Equal(first, Find(finder));
        Assert.Equal(1, _searcher.Calls);
        // The light search has its own cache: it triggers a second searcher call and sees all four
        // beams.
        Assert.Equal(4, finder.FindIntersectingElementsLight().Count);
        Assert.Equal(2, _searcher.Calls);
    }
}
