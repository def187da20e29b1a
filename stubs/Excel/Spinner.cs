// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface, so Excel COM objects
    /// cannot be cast to it.
    /// </summary>
    public interface Spinner
    {
        Application Application { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        bool Display3DShading { get; set; }
        object Duplicate();
        bool Enabled { get; set; }
        double Height { get; set; }
        int Index { get; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        bool Locked { get; set; }
        int Max { get; set; }
        int Min { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        int SmallChange { get; set; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        int Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        int _Default { get; set; }
    }
}
