// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IToolbarButton
    {
        Application Application { get; }
        bool BuiltIn { get; }
        bool BuiltInFace { get; set; }
        void Copy(Toolbar Toolbar, int Before);
        void CopyFace();
        XlCreator Creator { get; }
        void Delete();
        void Edit();
        bool Enabled { get; set; }
        int HelpContextID { get; set; }
        string HelpFile { get; set; }
        int ID { get; }
        bool IsGap { get; }
        void Move(Toolbar Toolbar, int Before);
        string Name { get; set; }
        string OnAction { get; set; }
        object Parent { get; }
        void PasteFace();
        bool Pushed { get; set; }
        void Reset();
        string StatusBar { get; set; }
        int Width { get; set; }
    }
}
