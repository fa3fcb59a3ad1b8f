using Autodesk.Revit.DB;
using TorreNor.ElementExtentions;
using TorreNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TorreNor.Revit.FramingDimensioning.DataAccess.Repositories;
using System.Collections.Generic;
using TorreNor.Common.ValueProviders.Implementations;

namespace TorreNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Warstwa logiczna do wymiarowania pojedynczego elementu.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Implementuje interfejs <see cref="IElementMeasurer{TElement}"/>, 
    /// co pozwala na użycie klasy w procedurach wymiarowania.
    /// Wewnętrznie wykorzystuje obiekt <see cref="ElementMeasurerGeneric"/>,
    /// który faktycznie tworzy wymiary w Revit.
    /// </para>
    /// <para>
    /// Klasa przyjmuje na wejściu jeden element BIM i generuje dla niego pojedynczy zestaw wymiarów.
    /// </para>
    /// </remarks>
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
#region Fields

        /// <summary>
        /// Kontener dokumentu Revit zawierający główne obiekty UI.
        /// </summary>
        private readonly DocumentContainer _docH;

        /// <summary>
        /// Reguła wymiarowania dla danego elementu.
        /// </summary>
        private readonly ElementMeasureRule _measurementRule;

        /// <summary>
        /// Provider typów wymiarów wykorzystywany przez element measurer.
        /// </summary>
        private readonly DimensionTypesRepository _dimensionTypeProvider;

        /// <summary>
        /// Widok Revit, na którym mają zostać umieszczone wymiary.
        /// </summary>
        private readonly View _view;

#endregion

#region Constructors

        /// <summary>
        /// Tworzy nową instancję klasy <see cref="SingleElementMeasurerGeneric"/>.
        /// </summary>
        /// <param name="docH">
        /// Kontener dokumentu Revit (<see cref="DocumentContainer"/>) zawierający m.in. <see cref="UIDocument"/>.
        /// </param>
        /// <param name="rule">
        /// Reguła wymiarowania określająca referencje, typ wymiaru i styl wymiarowania dla elementu.
        /// </param>
        /// <param name="dimensionTypeProvider">
        /// Provider typów wymiarów (<see cref="DimensionTypesRepository"/>) używany do pobierania <see cref="DimensionType"/> w dokumencie.
        /// </param>
        /// <param name="view">
        /// Widok Revit (<see cref="View"/>), w którym zostaną utworzone wymiary.
        /// </param>
        public SingleElementMeasurerGeneric(DocumentContainer docH,
                                     ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider,
                                     View view)
        {
            // The arguments are stored without checks; a null container, rule or repository only
            // fails later, when a non-null element is measured.
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }
#endregion 

#region Implementation of IElementMeasurer

        /// <summary>
        /// Tworzy wymiary dla pojedynczego elementu zgodnie z przekazaną regułą wymiarowania.
        /// </summary>
        /// <param name="item">
        /// Element Revit (<see cref="Element"/>), dla którego generowane są wymiary.
        /// </param>
        /// <returns>
        /// Kolekcja wygenerowanych wymiarów (<see cref="IEnumerable{Dimension}"/>)
        /// lub null, jeśli element był pusty.
        /// </returns>
        /// <remarks>
        /// <para>
        /// Metoda wykorzystuje <see cref="ElementMeasurerGeneric"/> do właściwego utworzenia wymiarów w widoku.
        /// Jeśli widok nie jest ustawiony (<see cref="_view"/> == null), measurer tworzony jest bez dostawcy widoku.
        /// </para>
        /// </remarks>
        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null for a null element, so callers must check for null rather than expect an
            // empty list.
            IList<Dimension> result = null;
            if (item != null)
            {
                // A new measurer is built on every call, so nothing carries over between elements
                // apart from the fields set in the constructor.
                ElementMeasurerGeneric elementMeasurer = null;

                // With a view set, the measurer gets a provider that always returns that view;
                // without one it is built on the document alone, so the target view is left to its
                // default.
                if (_view != null)
                    elementMeasurer = new ElementMeasurerGeneric(_docH.UiDoc,
                        new QuickProvider<View>(_view));
                else
                    elementMeasurer = new ElementMeasurerGeneric(_docH.UiDoc);

                // The dimension type is looked up in the document by the rule's type id and set on
                // the dimensioner before measuring, so every dimension drawn by this call uses the
                // rule's style.
                elementMeasurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(
                    _measurementRule.DimensionType.Id);

                // The same view, possibly null, is also passed to the measuring call, so both
                // paths pass on the view choice made in the constructor.
                result = elementMeasurer.MeasureElement(item, _measurementRule, _view);
            }
            return result;
        }
#endregion
    }
}
