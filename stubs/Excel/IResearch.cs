// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport, Guid and DispId attributes of Excel's interop interface.
    /// </summary>
    public interface IResearch
    {
        Application Application { get; }
        XlCreator Creator { get; }
        bool IsResearchService(string ServiceID);
        object Parent { get; }
        object Query(string ServiceID, object QueryString, [System.Runtime.InteropServices.Optional] object QueryLanguage, [System.Runtime.InteropServices.Optional] object UseSelection, [System.Runtime.InteropServices.Optional] object LaunchQuery);
        object SetLanguagePair(int LanguageFrom, int LanguageTo);
    }
}
