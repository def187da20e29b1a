// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPivotFormulas
    {
        /// <summary>
        /// UseStandardFormula must be passed here; Excel's interop assembly marks it optional.
        /// </summary>
        PivotFormula Add(string Formula, object UseStandardFormula);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        PivotFormula Item(object Index);
        object Parent { get; }
        PivotFormula _Add(string Formula);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] PivotFormula this[object Index] { get; }
    }
}
