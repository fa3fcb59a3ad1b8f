/*
 * Declares an empty model class that serves only as a list element type.
 */
namespace TorreNor.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
