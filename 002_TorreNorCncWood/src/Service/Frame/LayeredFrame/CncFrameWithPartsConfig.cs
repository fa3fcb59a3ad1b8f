/*
 * Pairs one CNC frame with the analyzer configurations found for its parts, and keeps the parts
 * that have no configuration in a separate list. Both collections start empty and are filled by
 * callers after construction.
 */
using TorreNor.Revit.FramingExtensions4D;
using TorreNor.Revit.FramingExtensions4D.Classes.Selection;
using TorreNor.CompoundStructureExtensions;
using TorreNor.CompoundStructureExtensions.Classes;
using TorreNor.CncWood.ExporterConfiguration;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace TorreNor.CncWood.Service.Frame.LayeredFrame
{  
    public class CncFrameWithPartsConfig
    {
        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        public ICncFrame Frame { get; private set; }
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>(); // Part unique key, Config
        /// <summary>
        /// A public field, so callers can replace the list as well as add to it.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            this.Frame = frame;
        }
    }  
}
