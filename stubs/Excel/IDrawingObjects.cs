// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Collection-wide and per-control members for sheet drawing objects, declared only with no
    /// bodies; the interface has none of the interop assembly's ComImport and Guid attributes, so
    /// it cannot bind to Excel, and parameters such as Start and Length on get_Characters lack the
    /// Optional marks the interop assembly gives them, so every argument must be passed.
    /// </summary>
    public interface IDrawingObjects
    {
        object Accelerator { get; set; }
        bool AddIndent { get; set; }
        object AddItem(object Text, object Index);
        Application Application { get; }
        object ArrowHeadLength { get; set; }
        object ArrowHeadStyle { get; set; }
        object ArrowHeadWidth { get; set; }
        bool AutoSize { get; set; }
        Border Border { get; }
        object BringToFront();
        bool CancelButton { get; set; }
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        XlCreator Creator { get; }
        object Cut();
        bool DefaultButton { get; set; }
        object Delete();
        bool DismissButton { get; set; }
        bool Display3DShading { get; set; }
        bool DisplayVerticalScrollBar { get; set; }
        int DropDownLines { get; set; }
        object Duplicate();
        bool Enabled { get; set; }
        Font Font { get; }
        System.Collections.IEnumerator GetEnumerator();
        GroupObject Group();
        double Height { get; set; }
        bool HelpButton { get; set; }
        object HorizontalAlignment { get; set; }
        int InputType { get; set; }
        Interior Interior { get; }
        object Item(object Index);
        int LargeChange { get; set; }
        double Left { get; set; }
        object LinkCombo(object Link);
        string LinkedCell { get; set; }
        object List(object Index);
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        int Max { get; set; }
        int Min { get; set; }
        bool MultiLine { get; set; }
        bool MultiSelect { get; set; }
        string OnAction { get; set; }
        object Orientation { get; set; }
        object Parent { get; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        int ReadingOrder { get; set; }
        object RemoveAllItems();
        object RemoveItem(int Index, object Count);
        object Reshape(int Vertex, object Insert, object Left, object Top);
        bool RoundedCorners { get; set; }
        object Select(object Replace);
        object Selected(object Index);
        object SendToBack();
        bool Shadow { get; set; }
        ShapeRange ShapeRange { get; }
        int SmallChange { get; set; }
        string Text { get; set; }
        double Top { get; set; }
        object Ungroup();
        int Value { get; set; }
        object VerticalAlignment { get; set; }
        object Vertices(object Index1, object Index2);
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        int _Default { get; set; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy28();
        void _Dummy3();
        void _Dummy47();
        void _Dummy54();
        void _Dummy56();
        Characters get_Characters(object Start, object Length);
    }
}
