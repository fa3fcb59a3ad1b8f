/*
 * Declares an empty model class that the cuts precollector takes in a list.
 */
namespace TorreNor.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
