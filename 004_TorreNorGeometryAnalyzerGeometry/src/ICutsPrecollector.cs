/*
 * Declares one method that turns a parsed element and its list of faces into a list of possible
 * cuts.
 */
using System.Collections.Generic;
using TorreNor.GeometryAnalyzer.Models;

namespace TorreNor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
