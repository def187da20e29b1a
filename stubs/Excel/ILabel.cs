// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// This stub has no ComImport or Guid attribute, unlike Excel's interop interface, so a COM
    /// object returned by Excel cannot be cast to it.
    /// </summary>
    public interface ILabel
    {
        object Accelerator { get; set; }
        Application Application { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        double Height { get; set; }
        int Index { get; }
        double Left { get; set; }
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
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy33();
        Characters get_Characters(object Start, object Length);
    }
}
