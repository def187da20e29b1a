// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ICalculatedMember
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        string DisplayFolder { get; }
        bool Dynamic { get; }
        bool FlattenHierarchies { get; set; }
        string Formula { get; }
        bool HierarchizeDistinct { get; set; }
        bool IsValid { get; }
        string MeasureGroup { get; }
        string Name { get; }
        XlCalcMemNumberFormatType NumberFormat { get; }
        object Parent { get; }
        string ParentHierarchy { get; }
        string ParentMember { get; }
        int SolveOrder { get; }
        string SourceName { get; }
        XlCalculatedMemberType Type { get; }
        string _Default { get; }
    }
}
