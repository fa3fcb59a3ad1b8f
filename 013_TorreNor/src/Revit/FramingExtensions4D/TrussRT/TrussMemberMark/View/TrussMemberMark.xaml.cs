/*
 * Code-behind for a resource dictionary, with no logic beyond construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace TorreNor.Revit.FramingExtensions4D.TrussRT.TrussMemberMark.View;

public class TrussMemberMark : ResourceDictionary
{
    public TrussMemberMark()
    {
    }
}
