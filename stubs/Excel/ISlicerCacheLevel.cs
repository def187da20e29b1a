// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this stub has no ComImport or Guid attribute.
    /// </summary>
    public interface ISlicerCacheLevel
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        XlSlicerCrossFilterType CrossFilterType { get; set; }
        string Name { get; }
        int Ordinal { get; }
        object Parent { get; }
        SlicerItems SlicerItems { get; }
        XlSlicerSort SortItems { get; set; }
        object VisibleSlicerItemsList { get; }
    }
}
