using Autodesk.Revit.DB;

namespace TorreNor.CncUtils.Model.FileNamimg.Providers;

/// <summary>
/// An element's file name is the name provider's name for it followed by the extension.
/// </summary>
public class FileNameProviderByNameProvider : IFileNameProvider
{
    private readonly string _extension;
    private readonly INameProvider<Element> _nameProvider;

    public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
    {
        _extension = extension;
        _nameProvider = nameProvider;
    }

    public string GetFileName(Element element) => _nameProvider.GetName(element) + _extension;
}
