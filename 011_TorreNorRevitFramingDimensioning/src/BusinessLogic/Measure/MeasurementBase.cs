/*
 * Holds the shared state of one dimension measurement: the measure line, the references it
 * dimensions, its direction and its category. The constructor sets up empty reference collections
 * and a zero direction. MeasureLine is left unset until a caller assigns it.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using TorreNor.Geometry.Extensions;

namespace TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    /// <summary>
    /// Отзеркалить размер.
    /// </summary>
    public bool FlipDimension { get; set; }

    public virtual Line MeasureLine { get; set; } = null!;

    public virtual ReferenceArray References { get; set; } = null!;

    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; } = null!;

    public virtual XYZ Direction { get; set; } = null!;

    public MeasurementCategory MeasurementCategoryType { get; set; }

    public string Tag { get; set; }

    public MeasurementBase()
    {
        // These are virtual setters called from the constructor, so a derived override runs before
        // the derived constructor body.
        Initialize();
    }

    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = new Dictionary<string, Reference>();
        Direction = XYZ.Zero;
    }

    /// <summary>
    /// Двигать линию измерения.
    /// </summary>
    public virtual void MoveTo(XYZ point)
    {
        // MeasureLine must already be assigned, because the extension is called on the current
        // line.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    /// <summary>
    /// Конструкция наклонная.
    /// </summary>
    public bool IsSlopedStrFraming()
    {
        // Only the Sloped category returns true.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
