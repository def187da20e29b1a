// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface XmlMaps : System.Collections.IEnumerable
    {
        /// <summary>
        /// RootElementName is optional in Excel's interop, required here.
        /// </summary>
        XmlMap Add(string Schema, object RootElementName);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        XmlMap get_Item(object Index);
        XmlMap get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] XmlMap this[object Index] { get; }
    }
}
