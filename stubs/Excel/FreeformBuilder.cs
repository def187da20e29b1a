// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface FreeformBuilder
    {
        void AddNodes(MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1, object X2, object Y2, object X3, object Y3);
        Application Application { get; }
        Shape ConvertToShape();
        XlCreator Creator { get; }
        object Parent { get; }
    }
}
