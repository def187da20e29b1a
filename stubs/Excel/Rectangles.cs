// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lists signatures without Excel's ComImport, Guid or DispId attributes, so unlike the interop
    /// interface it serves compilation and cannot bind a live collection.
    /// </summary>
    public interface Rectangles : System.Collections.IEnumerable
    {
        Rectangle Add(double Left, double Top, double Width, double Height);
        bool AddIndent { get; set; }
        Application Application { get; }
        object AutoScaleFont { get; set; }
        bool AutoSize { get; set; }
        Border Border { get; }
        object BringToFront();
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        Font Font { get; }
        string Formula { get; set; }
        GroupObject Group();
        double Height { get; set; }
        object HorizontalAlignment { get; set; }
        Interior Interior { get; }
        object Item(object Index);
        double Left { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string OnAction { get; set; }
        object Orientation { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        int ReadingOrder { get; set; }
        bool RoundedCorners { get; set; }
        object Select(object Replace);
        object SendToBack();
        bool Shadow { get; set; }
        ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        object VerticalAlignment { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();
        Characters get_Characters(object Start, object Length);
    }
}
