// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IListBoxes : System.Collections.IEnumerable
    {
        ListBox Add(double Left, double Top, double Width, double Height);
        object AddItem(object Text, object Index);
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
        double Left { get; set; }
        string LinkedCell { get; set; }
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool Locked { get; set; }
        int MultiSelect { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object RemoveAllItems();
        object RemoveItem(int Index, object Count);
        /// <summary>
        /// Replace must be passed here, while Excel's interop lets callers omit it.
        /// </summary>
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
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
        void _Dummy31();
        void _Dummy33();
        object get_List(object Index);
        object get_Selected(object Index);
        void set_List(object Index, object value);
        void set_Selected(object Index, object value);
    }
}
