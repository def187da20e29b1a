// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this one has no ComImport or Guid attribute, so Excel's
    /// COM objects cannot be cast to it.
    /// </summary>
    public interface IHPageBreaks : System.Collections.IEnumerable
    {
        HPageBreak Add(object Before);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        HPageBreak get_Item(int Index);
        HPageBreak get__Default(int Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] HPageBreak this[int Index] { get; }
    }
}
