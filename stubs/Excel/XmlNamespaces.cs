// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface XmlNamespaces : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        /// <summary>
        /// InstallForAllUsers is optional in Excel's interop, required here.
        /// </summary>
        void InstallManifest(string Path, object InstallForAllUsers);
        object Parent { get; }
        string Value { get; }
        XmlNamespace get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] XmlNamespace this[object Index] { get; }
    }
}
