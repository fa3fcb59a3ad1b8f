using Autodesk.Revit.DB;

namespace TorreNor.Revit.FramingDimensioning.DataAccess.Repositories;

public class DimensionTypesRepository
{
    private readonly Document _doc;

    public DimensionTypesRepository(Document doc)
    {
        _doc = doc;
    }

    /// <summary>
    /// The document's dimension type with this id, or null when it holds none.
    /// </summary>
    public DimensionType GetDimensionType(ElementId id) => _doc.GetElement(id) as DimensionType;
}
