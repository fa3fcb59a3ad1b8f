/*
 * Creates a file name provider bound to the ".btl" extension and the given Revit element name
 * provider; each call returns a new instance.
 */
using Autodesk.Revit.DB;
using TorreNor.CncUtils.Model.FileNamimg.Providers;

namespace TorreNor.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
            => new FileNameProviderByNameProvider(".btl", nameProvider);
    }
}
