// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes of Excel's interop interface.
    /// </summary>
    public interface SmartTagRecognizers : System.Collections.IEnumerable
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        bool Recognize { get; set; }
        SmartTagRecognizer get_Item(object Index);
        SmartTagRecognizer get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] SmartTagRecognizer this[object Index] { get; }
    }
}
