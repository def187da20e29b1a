// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the diagram members with no ComImport or Guid attribute, unlike Excel's interop
    /// interface.
    /// </summary>
    public interface IDiagram
    {
        Application Application { get; }
        MsoTriState AutoFormat { get; set; }
        MsoTriState AutoLayout { get; set; }
        void Convert(MsoDiagramType Type);
        XlCreator Creator { get; }
        void FitText();
        DiagramNodes Nodes { get; }
        object Parent { get; }
        MsoTriState Reverse { get; set; }
        MsoDiagramType Type { get; }
    }
}
