/*
 * Represents a Revit truss member as a CNC element, binding a family instance, its curve, point,
 * member type and CNC command to the owning Truss. Parent caches the Truss cast of the base
 * ParentElement.
 */
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using TorreNor.ElementUtils.StorageClasses;

namespace TorreNor.ElementExtentions.StorageClasses.CNC;

public class TrussMember : CNCElement
{
    public Truss parent;
    public Truss Parent
    {
        get
        {
            // If ParentElement is not a Truss, the cast gives null, so the lookup repeats on every
            // get.
            if (parent == null) parent = ParentElement as Truss;
            return parent;
        }
        set
        {
            parent = value;
            ParentElement = value;
        }
    }

    public TrussMember()
    {
    }

    public TrussMember(Truss parent, FamilyInstance instance, CNCElementType memberType, Curve curve, XYZ point,
        DataClasses.CncCommand cncCommand) : this()
    {
        ParentElement = parent;
        ((FamilyInstanceCurve)this).InstanceElement = instance;
        MemberType = memberType;
        ((FamilyInstanceCurve)this).CurveOfInstance = curve;
        ((FamilyInstanceCurve)this).PointOfInstance = point;
        CncCommandForCode = cncCommand;
    }

    public TrussMember(CNCElement member)
    {
        // Shallow copy: reference-typed fields end up shared with the source member.
        foreach (var f in member.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            f.SetValue(this, f.GetValue(member));
    }
}
