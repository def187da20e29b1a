// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes that Excel's interop interface carries.
    /// </summary>
    public interface ShapeNodes : System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        void Delete(int Index);
        void Insert(int Index, MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        ShapeNode Item(object Index);
        object Parent { get; }
        void SetEditingType(int Index, MsoEditingType EditingType);
        void SetPosition(int Index, float X1, float Y1);
        void SetSegmentType(int Index, MsoSegmentType SegmentType);
    }
}
