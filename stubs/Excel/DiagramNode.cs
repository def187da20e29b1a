// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop version, this interface has no ComImport or Guid attribute.
    /// </summary>
    public interface DiagramNode
    {
        DiagramNode AddNode(MsoRelativeNodePosition pos, MsoDiagramNodeType nodeType);
        object Application { get; }
        DiagramNodeChildren Children { get; }
        DiagramNode CloneNode(bool copyChildren, DiagramNode pTargetNode, MsoRelativeNodePosition pos);
        int Creator { get; }
        void Delete();
        IMsoDiagram Diagram { get; }
        MsoOrgChartLayoutType Layout { get; set; }
        void MoveNode(DiagramNode pTargetNode, MsoRelativeNodePosition pos);
        DiagramNode NextNode();
        object Parent { get; }
        DiagramNode PrevNode();
        void ReplaceNode(DiagramNode pTargetNode);
        DiagramNode Root { get; }
        Shape Shape { get; }
        void SwapNode(DiagramNode pTargetNode, bool swapChildren);
        Shape TextShape { get; }
        void TransferChildren(DiagramNode pReceivingNode);
    }
}
