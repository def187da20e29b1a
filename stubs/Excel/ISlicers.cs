// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this stub has no ComImport or Guid attribute.
    /// </summary>
    public interface ISlicers : System.Collections.IEnumerable
    {
        Slicer Add(object SlicerDestination, object Level, object Name, object Caption, object Top, object Left, object Width, object Height);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        Slicer get_Item(object Index);
        Slicer get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Slicer this[object Index] { get; }
    }
}
