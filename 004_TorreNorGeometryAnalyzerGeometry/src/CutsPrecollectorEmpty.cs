/*
 * Implements ICutsPrecollector without searching faces: it only returns whatever list Cuts holds.
 */
using TorreNor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TorreNor.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace TorreNor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty: ICutsPrecollector
    {
        #region Public Properties
        /// <summary>
        /// Starts empty, so results stay empty unless a caller assigns or fills this list.
        /// </summary>
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
        #endregion Public Properties

        #region Public Methods
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Ignores both arguments and returns the same list instance each call, so callers'
            // changes to the result alter Cuts.
            return Cuts;
        }
        #endregion Public Methods
    }
}
