// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport and Guid attributes that Excel's interop interface carries.
    /// </summary>
    public interface ICalculatedMembers : System.Collections.IEnumerable
    {
        CalculatedMember Add(string Name, string Formula, object SolveOrder, object Type);
        CalculatedMember Add2(string Name, object Formula, object SolveOrder, object Type, object Dynamic, object DisplayFolder, object HierarchizeDistinct);
        CalculatedMember AddCalculatedMember(string Name, object Formula, object SolveOrder, object Type, object DisplayFolder, object MeasureGroup, object ParentHierarchy, object ParentMember, object NumberFormat);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        object Parent { get; }
        CalculatedMember get_Item(object Index);
        CalculatedMember get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] CalculatedMember this[object Index] { get; }
    }
}
