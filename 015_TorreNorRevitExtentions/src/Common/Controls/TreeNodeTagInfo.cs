/*
 * Carries the data attached to a tree node for a tag entry: the Revit category, family and type
 * element ids, plus an optional preview bitmap. Either constructor fills these, and every property
 * can be reassigned afterward.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace TorreNor.Revit.Extentions.Common.Controls;
public class TreeNodeTagInfo
{
    private ElementId _categoryId;
    private Bitmap _previewImage;
    /// <summary>
    /// Set independently of PreviewImage; nothing here keeps the two consistent, so a non-null
    /// image can coexist with NoImage true.
    /// </summary>
    public bool NoImage { get; set; }

    /// <summary>
    /// Leaves _familyId unassigned, so FamilyId stays null until set through the property.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }

    /// <summary>
    /// Family id comes before type id in this signature.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }

    private ElementId _typeId;

    /// <summary>
    /// типоразмер тэга
    /// </summary>
    public ElementId TypeId
    {
        get
        {
            return _typeId;
        }

        set
        {
            _typeId = value;
        }
    }


    private ElementId _familyId;
    /// <summary>
    /// семейство тэга
    /// </summary>
    public ElementId FamilyId
    {
        get
        {
            return _familyId;
        }

        set
        {
            _familyId = value;
        }
    }


    /// <summary>
    /// превью типоразмера, если они представлены графически
    /// </summary>
    public Bitmap PreviewImage
    {
        get
        {
            return _previewImage;
        }

        set
        {
            _previewImage = value;
        }
    }

    /// <summary>
    /// категория тэга
    /// </summary>
    public ElementId CategoryId
    {
        get
        {
            return _categoryId;
        }

        set
        {
            _categoryId = value;
        }
    }


}
