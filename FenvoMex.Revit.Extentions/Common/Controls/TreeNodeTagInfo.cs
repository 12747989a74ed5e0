/*
 * Holds the Revit category, family and type ids and a preview bitmap for one tree node; every
 * value can be replaced later through its property.
 */
using Autodesk.Revit.DB;

namespace FenvoMex.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
    #region Fields

    private ElementId _categoryId;

    private System.Drawing.Bitmap _previewImage;

    private ElementId _typeId;

    private ElementId _familyId;

    /// <summary>
    /// Neither constructor sets this flag, so it starts false until a caller sets it.
    /// </summary>
    public bool NoImage { get; set; }
    #endregion

    #region Constructors
    /// <summary>
    /// Leaves the family id null, so callers must check FamilyId before using it.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }
    /// <summary>
    /// The family id comes before the type id here, the reverse of the field order.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }
    #endregion

    #region Accessors
    public ElementId TypeId
    {
        get { return _typeId; }
        set { _typeId = value; }
    }
    public ElementId FamilyId
    {
        get { return _familyId; }
        set { _familyId = value; }
    }
    public System.Drawing.Bitmap PreviewImage
    {
        get { return _previewImage; }
        set { _previewImage = value; }
    }
    public ElementId CategoryId
    {
        get { return _categoryId; }
        set { _categoryId = value; }
    }
    #endregion
}
