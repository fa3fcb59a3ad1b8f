/*
 * Declares an empty class with no members or behaviour of its own.
 */
namespace TorreNor.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
