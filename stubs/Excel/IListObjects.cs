// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IListObjects : System.Collections.IEnumerable
    {
        /// <summary>
        /// Every argument is required here; Excel's interop lets callers omit any of them.
        /// </summary>
        ListObject Add(XlListObjectSourceType SourceType, object Source, object LinkSource, XlYesNoGuess XlListObjectHasHeaders, object Destination);
        ListObject AddEx(XlListObjectSourceType SourceType, object Source, object LinkSource, XlYesNoGuess XlListObjectHasHeaders, object Destination, object TableStyleName);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        ListObject get_Item(object Index);
        ListObject get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] ListObject this[object Index] { get; }
    }
}
