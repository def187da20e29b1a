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
    public interface CheckBox
    {
        object Accelerator { get; set; }
        Application Application { get; }
        Border Border { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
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
        Interior Interior { get; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        object Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        int _Default { get; set; }
        Characters get_Characters(object Start, object Length);
    }
}
