// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IFileExportConverter
    {
        Application Application { get; }
        XlCreator Creator { get; }
        string Description { get; }
        string Extensions { get; }
        int FileFormat { get; }
        object Parent { get; }
    }
}
