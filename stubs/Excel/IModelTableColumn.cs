// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IModelTableColumn
    {
        Application Application { get; }
        XlCreator Creator { get; }
        XlParameterDataType DataType { get; }
        string Name { get; }
        object Parent { get; }
    }
}
