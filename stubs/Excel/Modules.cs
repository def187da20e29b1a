// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Add, Add2, Copy, Move, PrintOut, PrintOutEx and Select need every object argument here,
    /// whereas Excel's interop Modules declares them optional.
    /// </summary>
    public interface Modules : System.Collections.IEnumerable
    {
        Module Add(object Before, object After, object Count);
        object Add2(object Before, object After, object Count, object NewLayout);
        Application Application { get; }
        void Copy(object Before, object After);
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        HPageBreaks HPageBreaks { get; }
        void Move(object Before, object After);
        object Parent { get; }
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas);
        void Select(object Replace);
        VPageBreaks VPageBreaks { get; }
        object Visible { get; set; }
        void _Dummy12();
        void _Dummy7();
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        object get_Item(object Index);
        object get__Default(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] object this[object Index] { get; }
    }
}
