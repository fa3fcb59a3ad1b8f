using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorreNor.Common.ValueProviders.Interfaces;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions an element along its location line.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider = null)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// One dimension from end to end of the element's location line, in the given view, else the
        /// provider's view, else the active view; an element with no location line gives none.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if ((element.Location as LocationCurve)?.Curve is not Line line) return dimensions;

            var measurement = new MeasurementBase { MeasureLine = line };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));
            dimensions.Add(Dimensioner.CreateDimension(view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView, measurement));
            return dimensions;
        }
    }
}
