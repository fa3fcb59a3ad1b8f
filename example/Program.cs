/*
 * Builds a document with a view, a dimension type and a beam whose location line runs 4.2 along x.
 * It then prints each dimension that a single-element measurer makes for the beam, followed by the
 * beam's BTL and CDT file names, both built from a name provider.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorreNor.CncUtils.Model.FileNamimg.Providers;
using TorreNor.CncWood.Service.CncDataFormat;
using TorreNor.ElementExtentions;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TorreNor.Revit.FramingDimensioning.DataAccess.Repositories;

// A small model in the Revit stand-in: a view, a dimension type and a beam with a location line.
var doc = new Document();
var view = new View(doc) { Name = "Level 1" };
var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) { Name = "Linear 2.5mm" } };
var beam = new FamilyInstance(doc)
{
    Name = "Beam-B1",
    Location = new LocationCurve(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4.2, 0, 0)))
};

var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(doc)), rule,
    new DimensionTypesRepository(doc), view);
foreach (var dimension in measurer.Measure(beam))
    Console.WriteLine($"Dimension of {beam.Name} in {dimension.View.Name} ({dimension.DimensionType.Name}): {dimension.Value}");

// Both file name factories below take this provider, so the printed names are built from the
// beam's Name.
var names = new ElementNameProvider();
Console.WriteLine("BTL file: " + FileNameProviderBtl.Create(names).GetFileName(beam));
Console.WriteLine("CDT file: " + FileNameProviderCdt4.Create(names).GetFileName(beam));

/// <summary>Names an element's CNC files after the element.</summary>
internal class ElementNameProvider : INameProvider<Element>
{
    public string GetName(Element item) => item.Name;
}
