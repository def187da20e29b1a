// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface without the ComImport and Guid attributes of the interop type, so no Excel
    /// object backs it.
    /// </summary>
    public interface AutoCorrect
    {
        object AddReplacement(string What, string Replacement);
        Application Application { get; }
        bool AutoExpandListRange { get; set; }
        bool AutoFillFormulasInLists { get; set; }
        bool CapitalizeNamesOfDays { get; set; }
        bool CorrectCapsLock { get; set; }
        bool CorrectSentenceCap { get; set; }
        XlCreator Creator { get; }
        object DeleteReplacement(string What);
        bool DisplayAutoCorrectOptions { get; set; }
        object Parent { get; }
        bool ReplaceText { get; set; }
        bool TwoInitialCapitals { get; set; }
        object get_ReplacementList(object Index);
        void set_ReplacementList(object Index, object value);
    }
}
