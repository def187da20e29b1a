// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Research
    {
        Application Application { get; }
        XlCreator Creator { get; }
        bool IsResearchService(string ServiceID);
        object Parent { get; }
        object Query(string ServiceID, object QueryString, object QueryLanguage, object UseSelection, object LaunchQuery);
        object SetLanguagePair(int LanguageFrom, int LanguageTo);
    }
}
