/*
 * Declares an interface with no members, so any class can implement it.
 */
namespace TorreNor.CncWood.Service.Frame.LayeredFrame
{
    public interface ICncFrame
    {
    }
}
