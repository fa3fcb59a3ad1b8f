using Autodesk.Revit.DB;
using TorreNor.ElementExtentions.StorageClasses.CNC.DataClasses;

namespace TorreNor.ElementUtils.StorageClasses;

/// <summary>
/// An element sent to CNC: its parent, its member type and the command it is coded with.
/// </summary>
public class CNCElement : FamilyInstanceCurve
{
    public Element ParentElement;
    public CNCElementType MemberType;
    public CncCommand CncCommandForCode;
}
