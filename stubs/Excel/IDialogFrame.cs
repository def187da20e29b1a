// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the dialog-frame members as a plain interface with no ComImport or Guid attribute,
    /// unlike Excel's interop interface, which carries both, so a COM object from a running Excel
    /// cannot be cast to it.
    /// </summary>
    public interface IDialogFrame
    {
        Application Application { get; }
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        double Height { get; set; }
        double Left { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object Select(object Replace);
        ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        double Width { get; set; }
        void _Dummy10();
        void _Dummy12();
        void _Dummy17();
        void _Dummy18();
        void _Dummy20();
        void _Dummy22();
        void _Dummy23();
        void _Dummy25();
        void _Dummy3();
        void _Dummy4();
        void _Dummy5();
        void _Dummy7();
        void _Dummy8();
        void _Dummy9();
        Characters get_Characters(object Start, object Length);
    }
}
