// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface, so Excel COM objects
    /// cannot be cast to it.
    /// </summary>
    public interface SpellingOptions
    {
        XlArabicModes ArabicModes { get; set; }
        bool ArabicStrictAlefHamza { get; set; }
        bool ArabicStrictFinalYaa { get; set; }
        bool ArabicStrictTaaMarboota { get; set; }
        XlPortugueseReform BrazilReform { get; set; }
        int DictLang { get; set; }
        bool GermanPostReform { get; set; }
        XlHebrewModes HebrewModes { get; set; }
        bool IgnoreCaps { get; set; }
        bool IgnoreFileNames { get; set; }
        bool IgnoreMixedDigits { get; set; }
        bool KoreanCombineAux { get; set; }
        bool KoreanProcessCompound { get; set; }
        bool KoreanUseAutoChangeList { get; set; }
        XlPortugueseReform PortugalReform { get; set; }
        bool RussianStrictE { get; set; }
        XlSpanishModes SpanishModes { get; set; }
        bool SuggestMainOnly { get; set; }
        string UserDict { get; set; }
    }
}
