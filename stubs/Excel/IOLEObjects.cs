// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface without the COM import and dispatch attributes that Excel's interop
    /// assembly carries.
    /// </summary>
    public interface IOLEObjects : System.Collections.IEnumerable
    {
        /// <summary>
        /// Every argument must be passed here, while Excel's interop assembly marks all eleven as
        /// optional.
        /// </summary>
        OLEObject Add(object ClassType, object Filename, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object Left, object Top, object Width, object Height);
        Application Application { get; }
        bool AutoLoad { get; set; }
        Border Border { get; }
        object BringToFront();
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        GroupObject Group();
        double Height { get; set; }
        Interior Interior { get; }
        object Item(object Index);
        double Left { get; set; }
        bool Locked { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        bool Shadow { get; set; }
        ShapeRange ShapeRange { get; }
        string SourceName { get; set; }
        double Top { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();
        void _Dummy30();
        void _Dummy32();
        void _Dummy33();
        void _Dummy34();
        void _Dummy36();
        void _Dummy37();
        void _Dummy38();
        void _Dummy39();
        void _Dummy40();
        void _Dummy41();
    }
}
