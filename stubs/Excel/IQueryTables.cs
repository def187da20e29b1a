// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IQueryTables : System.Collections.IEnumerable
    {
        /// <summary>
        /// Sql must be passed here; Excel's interop assembly marks it optional.
        /// </summary>
        QueryTable Add(object Connection, Range Destination, object Sql);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        QueryTable Item(object Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] QueryTable this[object Index] { get; }
    }
}
