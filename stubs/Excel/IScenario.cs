// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the ComImport, Guid and DispId attributes of Excel's interop interface.
    /// </summary>
    public interface IScenario
    {
        Application Application { get; }
        object ChangeScenario(object ChangingCells, object Values);
        Range ChangingCells { get; }
        string Comment { get; set; }
        XlCreator Creator { get; }
        object Delete();
        bool Hidden { get; set; }
        int Index { get; }
        bool Locked { get; set; }
        string Name { get; set; }
        object Parent { get; }
        object Show();
        object get_Values(object Index);
    }
}
