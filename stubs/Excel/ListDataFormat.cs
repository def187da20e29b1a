// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, declares no ComImport or Guid attribute.
    /// </summary>
    public interface ListDataFormat
    {
        bool AllowFillIn { get; }
        Application Application { get; }
        object Choices { get; }
        XlCreator Creator { get; }
        int DecimalPlaces { get; }
        object DefaultValue { get; }
        bool IsPercent { get; }
        int MaxCharacters { get; }
        object MaxNumber { get; }
        object MinNumber { get; }
        object Parent { get; }
        bool ReadOnly { get; }
        bool Required { get; }
        XlListDataType Type { get; }
        XlListDataType _Default { get; }
        int lcid { get; }
    }
}
