// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares these collection members without the COM import, GUID and optional-parameter
    /// attributes of Excel's interop interface, so every argument of Select, CheckSpelling,
    /// CopyPicture and get_Characters must be supplied.
    /// </summary>
    public interface OptionButtons : System.Collections.IEnumerable
    {
        object Accelerator { get; set; }
        OptionButton Add(double Left, double Top, double Width, double Height);
        Application Application { get; }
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
        bool Display3DShading { get; set; }
        object Duplicate();
        bool Enabled { get; set; }
        GroupObject Group();
        GroupBox GroupBox { get; }
        double Height { get; set; }
        Interior Interior { get; }
        object Item(object Index);
        double Left { get; set; }
        string LinkedCell { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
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
        object Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        int _Default { get; set; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();
        Characters get_Characters(object Start, object Length);
    }
}
