// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface lacking Excel interop's COM attributes.
    /// </summary>
    public interface IParameters : System.Collections.IEnumerable
    {
        Parameter Add(string Name, object iDataType);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        Parameter Item(object Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Parameter this[object Index] { get; }
    }
}
