// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface.
    /// </summary>
    public interface Sort
    {
        Application Application { get; }
        void Apply();
        XlCreator Creator { get; }
        XlYesNoGuess Header { get; set; }
        bool MatchCase { get; set; }
        XlSortOrientation Orientation { get; set; }
        object Parent { get; }
        Range Rng { get; }
        void SetRange(Range Rng);
        SortFields SortFields { get; }
        XlSortMethod SortMethod { get; set; }
    }
}
