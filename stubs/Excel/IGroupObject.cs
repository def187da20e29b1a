// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// This stub has no ComImport or Guid attribute, unlike Excel's interop interface, which
    /// carries both. Without them a COM object returned by Excel cannot be cast to this type, so
    /// only plain .NET classes can implement it.
    /// </summary>
    public interface IGroupObject
    {
        bool AddIndent { get; set; }
        Application Application { get; }
        object ArrowHeadLength { get; set; }
        object ArrowHeadStyle { get; set; }
        object ArrowHeadWidth { get; set; }
        bool AutoSize { get; set; }
        Border Border { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        Font Font { get; }
        double Height { get; set; }
        object HorizontalAlignment { get; set; }
        int Index { get; }
        Interior Interior { get; }
        double Left { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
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
        double Top { get; set; }
        Range TopLeftCell { get; }
        object Ungroup();
        object VerticalAlignment { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        int _Default { get; set; }
        void _Dummy27();
        void _Dummy28();
        void _Dummy30();
        void _Dummy36();
        void _Dummy37();
        void _Dummy38();
        void _Dummy41();
        void _Dummy42();
        void _Dummy43();
        void _Dummy44();
        void _Dummy45();
        void _Dummy47();
        void _Dummy48();
        void _Dummy50();
        void _Dummy52();
        void _Dummy53();
        void _Dummy54();
        void _Dummy55();
        void _Dummy56();
        void _Dummy57();
        void _Dummy58();
        void _Dummy59();
        void _Dummy60();
        void _Dummy61();
        void _Dummy62();
        void _Dummy63();
        void _Dummy65();
        void _Dummy66();
        void _Dummy67();
        void _Dummy68();
        void _Dummy70();
        void _Dummy72();
        void _Dummy73();
        void _Dummy75();
        void _Dummy77();
    }
}
