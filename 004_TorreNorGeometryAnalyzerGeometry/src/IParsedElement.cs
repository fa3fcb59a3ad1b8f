/*
 * Declares an interface with no members, which is passed to the cuts precollector.
 */
namespace TorreNor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
