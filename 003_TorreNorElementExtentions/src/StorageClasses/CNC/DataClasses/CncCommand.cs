/*
 * Declares an empty class that other code uses only as a field type.
 */
namespace TorreNor.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommand
    {
    }
}
