// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface CustomProperty
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        string Name { get; set; }
        object Parent { get; }
        object Value { get; set; }
        object _Default { get; }
    }
}
