// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Error-checking switches declared only; no ComImport or Guid attributes, unlike interop.
    /// </summary>
    public interface IErrorCheckingOptions
    {
        Application Application { get; }
        bool BackgroundChecking { get; set; }
        XlCreator Creator { get; }
        bool EmptyCellReferences { get; set; }
        bool EvaluateToError { get; set; }
        bool InconsistentFormula { get; set; }
        bool InconsistentTableFormula { get; set; }
        XlColorIndex IndicatorColorIndex { get; set; }
        bool ListDataValidation { get; set; }
        bool NumberAsText { get; set; }
        bool OmittedCells { get; set; }
        object Parent { get; }
        bool TextDate { get; set; }
        bool UnlockedFormulaCells { get; set; }
    }
}
