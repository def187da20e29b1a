// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, declares no ComImport or Guid, and its members no DispId,
    /// so it is plain .NET, not COM.
    /// </summary>
    public interface Lines : System.Collections.IEnumerable
    {
        Line Add(double X1, double Y1, double X2, double Y2);
        Application Application { get; }
        object ArrowHeadLength { get; set; }
        object ArrowHeadStyle { get; set; }
        object ArrowHeadWidth { get; set; }
        Border Border { get; }
        object BringToFront();
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        GroupObject Group();
        double Height { get; set; }
        object Item(object Index);
        double Left { get; set; }
        bool Locked { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();
    }
}
