// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Conditional-format collection, declared only; lacks the interop assembly's ComImport and
    /// Guid attributes.
    /// </summary>
    public interface IFormatConditions : System.Collections.IEnumerable
    {
        object Add(XlFormatConditionType Type, object Operator, object Formula1, object Formula2, object String, object TextOperator, object DateOperator, object ScopeType);
        object AddAboveAverage();
        object AddColorScale(int ColorScaleType);
        object AddDatabar();
        object AddIconSetCondition();
        object AddTop10();
        object AddUniqueValues();
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        object Item(object Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] object this[object Index] { get; }
    }
}
