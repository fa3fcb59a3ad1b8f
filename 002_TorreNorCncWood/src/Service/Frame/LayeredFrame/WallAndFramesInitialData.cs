/*
 * Bundles the starting inputs for one wall and its frames: the frame, its host type configuration
 * and its compound-structure layers. These are fixed at construction, since every property has a
 * private setter.
 */
using TorreNor.Revit.FramingExtensions4D;
using TorreNor.Revit.FramingExtensions4D.Classes.Selection;
using TorreNor.CompoundStructureExtensions;
using TorreNor.CompoundStructureExtensions.Classes;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace TorreNor.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
        {
            this.Frame = frame;
            FrameHostConfig = frameHostConfig;
            // The list is stored by reference, so later changes the caller makes to it show
            // through Layers. No argument is checked for null.
            Layers = layers;
        }
    }  
}
