// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IListRow
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        int Index { get; }
        bool InvalidData { get; }
        object Parent { get; }
        Range Range { get; }
    }
}
