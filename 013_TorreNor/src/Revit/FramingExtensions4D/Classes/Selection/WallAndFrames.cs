/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace TorreNor.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}
