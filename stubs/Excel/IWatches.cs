// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IWatches : System.Collections.IEnumerable
    {
        Watch Add(object Source);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        object Parent { get; }
        Watch get_Item(object Index);
        Watch get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] Watch this[object Index] { get; }
    }
}
