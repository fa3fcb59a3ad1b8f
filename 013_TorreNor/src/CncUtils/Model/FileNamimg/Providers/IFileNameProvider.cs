/*
 * Declares how a file name is obtained for a Revit element.
 */
using Autodesk.Revit.DB;

namespace TorreNor.CncUtils.Model.FileNamimg.Providers;

public interface IFileNameProvider
{
    string GetFileName(Element element);
}
