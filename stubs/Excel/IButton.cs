// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IButton
    {
        object Accelerator { get; set; }
        bool AddIndent { get; set; }
        Application Application { get; }
        object AutoScaleFont { get; set; }
        bool AutoSize { get; set; }
        Range BottomRightCell { get; }
        object BringToFront();
        bool CancelButton { get; set; }
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        bool DefaultButton { get; set; }
        object Delete();
        bool DismissButton { get; set; }
        object Duplicate();
        bool Enabled { get; set; }
        Font Font { get; }
        string Formula { get; set; }
        double Height { get; set; }
        bool HelpButton { get; set; }
        object HorizontalAlignment { get; set; }
        int Index { get; }
        double Left { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Orientation { get; set; }
        object Parent { get; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        int ReadingOrder { get; set; }
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        object VerticalAlignment { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        Characters get_Characters(object Start, object Length);
    }
}
