// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface UserAccessList : System.Collections.IEnumerable
    {
        UserAccess Add(string Name, bool AllowEdit);
        int Count { get; }
        void DeleteAll();
        UserAccess get_Item(object Index);
        UserAccess get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] UserAccess this[object Index] { get; }
    }
}
