/*
 * Wraps a Revit element name provider in a file name provider set up with the ".CDT" extension.
 */
using TorreNor.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace TorreNor.CncWood.Service.CncDataFormat
{
    public class FileNameProviderCdt4
    {
        /// <summary>
        /// Each call returns a new provider, and nameProvider is passed through unchanged.
        /// </summary>
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
            => new FileNameProviderByNameProvider(".CDT", nameProvider);
    }
}
