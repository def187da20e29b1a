// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the color-stop collection with no ComImport or Guid attribute, unlike Excel's
    /// interop interface.
    /// </summary>
    public interface IColorStops : System.Collections.IEnumerable
    {
        ColorStop Add(double Position);
        Application Application { get; }
        void Clear();
        int Count { get; }
        XlCreator Creator { get; }
        ColorStop Item(object Index);
        object Parent { get; }
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] ColorStop this[object Index] { get; }
    }
}
