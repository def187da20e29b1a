// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface QuickAnalysis
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Hide(XlQuickAnalysisMode XlQuickAnalysisMode);
        object Parent { get; }
        void Show(XlQuickAnalysisMode XlQuickAnalysisMode);
    }
}
