// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface.
    /// </summary>
    public interface SmartTag
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        string DownloadURL { get; }
        string Name { get; }
        object Parent { get; }
        CustomProperties Properties { get; }
        Range Range { get; }
        SmartTagActions SmartTagActions { get; }
        string XML { get; }
        string _Default { get; }
    }
}
