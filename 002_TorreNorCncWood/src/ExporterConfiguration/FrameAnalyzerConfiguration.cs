/*
 * Declares a class with no members, fields or behaviour of its own.
 */
namespace TorreNor.CncWood.ExporterConfiguration;

public class FrameAnalyzerConfiguration
{
}
