// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the Excel interop type, this has no ComImport or Guid attribute, so Excel's COM
    /// objects cannot be cast to it.
    /// </summary>
    public interface ChartObjects : System.Collections.IEnumerable
    {
        ChartObject Add(double Left, double Top, double Width, double Height);
        Application Application { get; }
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
        Interior Interior { get; }
        object Item(object Index);
        double Left { get; set; }
        bool Locked { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        bool ProtectChartObject { get; set; }
        bool RoundedCorners { get; set; }
        object Select(object Replace);
        object SendToBack();
        bool Shadow { get; set; }
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        object _Copy();
        object _Default(object Index);
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy25();
        void _Dummy27();
        void _Dummy28();
        void _Dummy3();
    }
}
