// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Plain interface here; Excel's interop declares it COM-imported.
    /// </summary>
    public interface AddIns : System.Collections.IEnumerable
    {
        AddIn Add(string Filename, object CopyFile);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        AddIn get_Item(object Index);
        AddIn get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] AddIn this[object Index] { get; }
    }
}
