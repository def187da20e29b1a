// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// This interface has no ComImport or Guid attribute, unlike the interop one.
    /// </summary>
    public interface DiagramNodeChildren : System.Collections.IEnumerable
    {
        DiagramNode AddNode(object Index, MsoDiagramNodeType nodeType);
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        DiagramNode FirstChild { get; }
        DiagramNode Item(object Index);
        DiagramNode LastChild { get; }
        object Parent { get; }
        void SelectAll();
    }
}
