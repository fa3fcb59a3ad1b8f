/*
 * Wraps the base intersection search so that each of its two queries runs at most once per
 * instance, storing the first result as a list and returning that same list on every later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TorreNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TorreNor.Revit.InsertExtensions.Model.Base;
using TorreNor.Revit.InsertExtensions.Searching.ElementSearchers;

using Autodesk.Revit.DB;

namespace TorreNor.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Filled on the first call to GetIntesectingElements and never cleared, so it holds
        /// results for the first call's arguments.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        /// <summary>
        /// Cached separately from the full results, so filling one cache leaves the other
        /// untouched.
        /// </summary>
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Only null counts as not yet computed, so an empty result is cached too, and later
            // calls return it without searching again even if their line, planes or directions
            // differ.
            if (this._cachedAroundElements == null)
            {
                this._cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return this._cachedAroundElements;
        }
        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (this._cachedAroundElementsLight == null)
            {
                // ToList runs the base search once here, so later calls do not enumerate it again.
                this._cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return this._cachedAroundElementsLight;
        }
    }
}
