// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares members without Excel's ComImport, Guid and DispId attributes, so unlike the
    /// interop interface it serves compilation only and cannot wrap a live collection of scroll
    /// bars.
    /// </summary>
    public interface ScrollBars : System.Collections.IEnumerable
    {
        ScrollBar Add(double Left, double Top, double Width, double Height);
        Application Application { get; }
        object BringToFront();
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        bool Display3DShading { get; set; }
        object Duplicate();
        bool Enabled { get; set; }
        GroupObject Group();
        double Height { get; set; }
        object Item(object Index);
        int LargeChange { get; set; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        bool Locked { get; set; }
        int Max { get; set; }
        int Min { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        int SmallChange { get; set; }
        double Top { get; set; }
        int Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        int _Default { get; set; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();
    }
}
