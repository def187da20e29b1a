// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ICustomView
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        string Name { get; }
        object Parent { get; }
        bool PrintSettings { get; }
        bool RowColSettings { get; }
        void Show();
    }
}
