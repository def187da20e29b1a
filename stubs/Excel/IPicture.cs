// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Members are listed alphabetically in a plain interface, without the COM import and dispatch
    /// attributes that Excel's interop assembly carries.
    /// </summary>
    public interface IPicture
    {
        Application Application { get; }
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
        string Formula { get; set; }
        double Height { get; set; }
        int Index { get; }
        Interior Interior { get; }
        double Left { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        bool Shadow { get; set; }
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
