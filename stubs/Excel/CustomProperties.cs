// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop version, this interface has no ComImport or Guid attribute.
    /// </summary>
    public interface CustomProperties : System.Collections.IEnumerable
    {
        CustomProperty Add(string Name, object Value);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        CustomProperty get_Item(object Index);
        CustomProperty get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] CustomProperty this[object Index] { get; }
    }
}
