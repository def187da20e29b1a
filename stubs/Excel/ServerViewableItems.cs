// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares signatures without ComImport or Guid, unlike the interop interface, so it only
    /// supports compiling and binds to no live Excel object.
    /// </summary>
    public interface ServerViewableItems : System.Collections.IEnumerable
    {
        object Add(object Obj);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete(object Index);
        void DeleteAll();
        object Item(object Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] object this[object Index] { get; }
    }
}
