/*
 * Declares an empty public class that holds no data and does nothing.
 */
namespace TorreNor.CncWood.Service.CncDataFormat
{
    public class LayeredHostM
    {
    }
}
