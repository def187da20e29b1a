// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the custom-view collection with no ComImport or Guid attribute, unlike Excel's
    /// interop interface.
    /// </summary>
    public interface ICustomViews : System.Collections.IEnumerable
    {
        CustomView Add(string ViewName, object PrintSettings, object RowColSettings);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        CustomView Item(object ViewName);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] CustomView this[object ViewName] { get; }
    }
}
