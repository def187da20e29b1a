// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IOLEFormat
    {
        void Activate();
        Application Application { get; }
        XlCreator Creator { get; }
        object Object { get; }
        object Parent { get; }
        void Verb(object Verb);
        string progID { get; }
    }
}
