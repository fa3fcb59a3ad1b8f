using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using TorreNor.BimCore.Services.ElementProviders;
using TorreNor.CncUtils.Model.FileNamimg.Providers;
using TorreNor.CncWood.Service.CncDataFormat;
using TorreNor.ElementExtentions.StorageClasses;
using TorreNor.ElementExtentions.StorageClasses.CNC;
using TorreNor.ElementExtentions.StorageClasses.CNC.DataClasses;
using TorreNor.ElementUtils.StorageClasses;
using TorreNor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TorreNor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TorreNor.GeometryAnalyzer.Models;
using Xunit;

namespace TorreNor.Tests;

public class CncAndStorageTests
{
    /// <summary>
    /// Gives the element's Name unchanged, so the file names checked below show only what each
    /// provider appends.
    /// </summary>
    private class ElementNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => item.Name;
    }

    [Fact]
    public void FileNameProviders_AppendTheirExtension()
    {
        var element = new FamilyInstance(new Document()) { Name = "Wall-01" };
        // "Wall-01" gains ".btl" here and the upper-case ".CDT" from the CDT4 provider below.
        Assert.Equal("Wall-01.btl", FileNameProviderBtl.Create(new ElementNameProvider()).GetFileName(element));
        Assert.Equal("Wall-01.CDT", FileNameProviderCdt4.Create(new ElementNameProvider()).GetFileName(element));
    }

    [Fact]
    public void InsertedElementData_DeletesOnlyThePairWithThatUniqueId()
    {
        var doc = new Document();
        var data = new InsertedElementData();
        var first = data.AddItem(new Element(doc), new Element(doc));
        var second = data.AddItem(new Element(doc), new Element(doc));
        // Deletion goes by UniqueId rather than by object: a separate Element that carries only
        // the first pair's inserted UniqueId removes that pair, and the second pair is left as the
        // single item.
        data.Delete(new Element(doc) { UniqueId = first.InsertedElement.UniqueId });
        Assert.Same(second, Assert.Single(data.Items));

        // With Items set to null, Delete must return without throwing and must leave Items null
        // rather than create an empty list.
        data.Items = null;
        data.Delete(second.InsertedElement);
        Assert.Null(data.Items);
    }

    [Fact]
    public void TrussMember_KeepsAndCopiesItsValues()
    {
        var doc = new Document();
        var truss = new Truss(doc);
        var instance = new FamilyInstance(doc);
        var curve = Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0));
        var point = new XYZ(1, 2, 3);
        var command = new CncCommand();
        // The enum values are cast from plain numbers; the test only needs them to come back
        // unchanged.
        var member = new TrussMember(truss, instance, (CNCElementType)2, curve, point, command);
        Assert.Same(truss, member.Parent);
        // The tuple compares all five properties at once, element by element.
        Assert.Equal((instance, (CNCElementType)2, curve, point, command),
            (member.InstanceElement, member.MemberType, member.CurveOfInstance, member.PointOfInstance, member.CncCommandForCode));

        var source = new CNCElement { ParentElement = truss, InstanceElement = instance, MemberType = (CNCElementType)3,
            CurveOfInstance = curve, PointOfInstance = point, CncCommandForCode = command };
        // The copy constructor takes Parent from the source's ParentElement; member type 3 differs
        // from the 2 used above, so a passing check shows the values come from the source.
        var copy = new TrussMember(source);
        Assert.Equal((truss, instance, (CNCElementType)3, curve, point, command),
            (copy.Parent, copy.InstanceElement, copy.MemberType, copy.CurveOfInstance, copy.PointOfInstance, copy.CncCommandForCode));
    }

    [Fact]
    public void CutsPrecollectorEmpty_GivesThePresetCuts()
    {
        var cuts = new List<CutInfo> { new CutInfo() };
        ICutsPrecollector collector = new CutsPrecollectorEmpty { Cuts = cuts };
        // The preset list comes back as the very same instance, even with a null element and no
        // faces.
        Assert.Same(cuts, collector.CollectPossibleCuts(null, new List<FaceInfo>()));
    }

    [Fact]
    public void ElementsProviderOfType_GivesElementsOfThatClass()
    {
        var doc = new Document();
        // Two FamilyInstances around the Truss show that the provider filters by class, and Single
        // demands exactly one match.
        new FamilyInstance(doc);
        var truss = new Truss(doc);
        new FamilyInstance(doc);
        Assert.Same(truss, Assert.Single(new ElementsProviderOfType(typeof(Truss)).Provide(doc)));
    }
}
