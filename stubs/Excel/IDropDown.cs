// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Drop-down control members are declared only, with no bodies; the interop assembly's
    /// ComImport and Guid attributes are absent, so calls cannot reach a live Excel control.
    /// </summary>
    public interface IDropDown
    {
        object AddItem(object Text, object Index);
        Application Application { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        string Caption { get; set; }
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        bool Display3DShading { get; set; }
        int DropDownLines { get; set; }
        object Duplicate();
        bool Enabled { get; set; }
        double Height { get; set; }
        int Index { get; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        object LinkedObject { get; }
        int ListCount { get; }
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object RemoveAllItems();
        object RemoveItem(int Index, object Count);
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        int Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        int _Default { get; set; }
        void _Dummy36();
        Characters get_Characters(object Start, object Length);
        object get_List(object Index);
        object get_Selected(object Index);
        void set_List(object Index, object value);
        void set_Selected(object Index, object value);
    }
}
