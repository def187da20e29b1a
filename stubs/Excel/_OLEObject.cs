// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this one has no ComImport or Guid attributes. Select's
    /// Replace parameter is not Optional, so callers must pass it.
    /// </summary>
    public interface _OLEObject
    {
        object Activate();
        string AltHTML { get; set; }
        Application Application { get; }
        bool AutoLoad { get; set; }
        bool AutoUpdate { get; set; }
        Border Border { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        double Height { get; set; }
        int Index { get; }
        Interior Interior { get; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        string ListFillRange { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        object OLEType { get; }
        object Object { get; }
        string OnAction { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        bool Shadow { get; set; }
        ShapeRange ShapeRange { get; }
        string SourceName { get; set; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        object Update();
        object Verb(XlOLEVerb Verb);
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        string progID { get; }
    }
}
