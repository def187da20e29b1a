// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IChartFormat
    {
        Adjustments Adjustments { get; }
        Application Application { get; }
        MsoAutoShapeType AutoShapeType { get; set; }
        XlCreator Creator { get; }
        FillFormat Fill { get; }
        GlowFormat Glow { get; }
        LineFormat Line { get; }
        object Parent { get; }
        PictureFormat PictureFormat { get; }
        ShadowFormat Shadow { get; }
        SoftEdgeFormat SoftEdge { get; }
        TextFrame2 TextFrame2 { get; }
        ThreeDFormat ThreeD { get; }
    }
}
