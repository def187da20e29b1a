// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface.
    /// </summary>
    public interface SlicerCaches : System.Collections.IEnumerable
    {
        SlicerCache Add(object Source, object SourceField, object Name);
        SlicerCache Add2(object Source, object SourceField, object Name, object SlicerCacheType);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        SlicerCache get_Item(object Index);
        SlicerCache get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] SlicerCache this[object Index] { get; }
    }
}
