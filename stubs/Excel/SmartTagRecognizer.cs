// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface SmartTagRecognizer
    {
        Application Application { get; }
        XlCreator Creator { get; }
        bool Enabled { get; set; }
        string FullName { get; }
        object Parent { get; }
        string _Default { get; }
        string progID { get; }
    }
}
