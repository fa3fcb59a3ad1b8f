using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using TorreNor.ElementExtentions;
using TorreNor.Geometry;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TorreNor.Revit.FramingDimensioning.Common.Factories;
using TorreNor.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace TorreNor.Tests;

public class GeometryAndDimensioningTests
{
    /// <summary>
    /// Builds a bound line from (x0, y0) to (x1, y1) at z = 0.
    /// </summary>
    private static Line L(double x0, double y0, double x1, double y1) => Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

    [Fact]
    public void LineComparer_MatchesEndPointsInOrder()
    {
        var comparer = new LineComparer();
        Assert.True(comparer.Equals(L(0, 0, 3, 4), L(0, 0, 3, 4)));
        Assert.Equal(comparer.GetHashCode(L(0, 0, 3, 4)), comparer.GetHashCode(L(0, 0, 3, 4)));
        // Endpoints are compared in order, so the same segment with its ends reversed counts as a
        // different line.
        Assert.False(comparer.Equals(L(0, 0, 3, 4), L(3, 4, 0, 0)));
        Assert.False(comparer.Equals(L(0, 0, 3, 4), null));
        // Two nulls are equal, while a line and a null are not.
        Assert.True(comparer.Equals(null, null));
    }

    [Fact]
    public void ParallelLinesComparer_GroupsLinesByDirection()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        // (0,0)→(2,2) and (5,5)→(1,1) point in opposite directions yet still match, so the sign of
        // the direction is ignored.
        Assert.True(comparer.Equals(L(0, 0, 2, 2), L(5, 5, 1, 1)));
        Assert.False(comparer.Equals(L(0, 0, 2, 0), L(0, 0, 0, 2)));
        var lines = new[] { L(0, 0, 1, 0), L(3, 1, -2, 1), L(0, 0, 0, 1), L(4, 4, 4, -4), L(0, 0, 1, 1) };
        // The five lines run along x, along x reversed, along y, along y reversed and along the
        // diagonal, which gives 3 groups; Distinct also uses GetHashCode, so opposite directions
        // must hash alike.
        Assert.Equal(3, lines.Distinct(comparer).Count());
    }

    [Fact]
    public void MeasurementBase_MovesLineAndTellsSloped()
    {
        var measurement = new MeasurementBase { MeasureLine = L(0, 0, 3, 0) };
        // MoveTo puts the start on the point: (0,0) goes to (1,2), and the end (3,0) goes to
        // (4,2), so the length of 3 is kept.
        measurement.MoveTo(new XYZ(1, 2, 0));
        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 2, 0)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 2, 0)));
        // A new measurement is not sloped until its category is set to Sloped.
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void SchemaFactory_BuildsPublicMapSchema()
    {
        var id = Guid.NewGuid();
        // The factory takes the schema name and makes public read and write access; Create(id)
        // adds one map field "name" from Guid to string.
        IFactory<Schema, Guid> factory = new SchemaFactory("Dimensions");
        var schema = factory.Create(id);
        Assert.Equal((id, "Dimensions", AccessLevel.Public, AccessLevel.Public),
            (schema.GUID, schema.SchemaName, schema.ReadAccessLevel, schema.WriteAccessLevel));
        var field = Assert.Single(schema.ListFields());
        Assert.Equal(("name", typeof(Guid), typeof(string)), (field.FieldName, field.KeyType, field.ValueType));
        // Create<int> changes only the map's value type, which becomes int.
        Assert.Equal(typeof(int), new SchemaFactory("n").Create<int>(id).ListFields()[0].ValueType);
    }

    [Fact]
    public void SingleElementMeasurer_DimensionsBeamAlongItsLine()
    {
        var doc = new Document();
        var view = new View(doc);
        var active = new View(doc);
        var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
        // The beam runs along y from (1,1) to (1,13), so its length, and the expected dimension
        // value, is 12.
        var beam = new FamilyInstance(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 1, 0), new XYZ(1, 13, 0))) };
        var container = new DocumentContainer(new UIDocument(doc) { ActiveView = active });

        var dimension = Assert.Single(new SingleElementMeasurerGeneric(container, rule, new DimensionTypesRepository(doc), view).Measure(beam));
        Assert.Same(view, dimension.View);
        Assert.Same(rule.DimensionType, dimension.DimensionType);
        // Value is nullable; it is compared to 9 decimal places.
        Assert.Equal(12, dimension.Value!.Value, 9);

        // With a null view, the measurer falls back to the ActiveView of the container's
        // UIDocument.
        var noView = new SingleElementMeasurerGeneric(container, rule, new DimensionTypesRepository(doc), null);
        Assert.Same(active, Assert.Single(noView.Measure(beam)).View);
        // An element without a Location gives an empty result, whereas a null element gives null
        // itself.
        Assert.Empty(noView.Measure(new FamilyInstance(doc)));
        Assert.Null(noView.Measure(null));
    }
}
