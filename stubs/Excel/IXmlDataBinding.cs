// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IXmlDataBinding
    {
        Application Application { get; }
        void ClearSettings();
        XlCreator Creator { get; }
        void LoadSettings(string Url);
        object Parent { get; }
        XlXmlImportResult Refresh();
        string SourceUrl { get; }
        string _Default { get; }
    }
}
