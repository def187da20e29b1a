// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface ICharts : System.Collections.IEnumerable
    {
        Chart Add(object Before, object After, object Count);
        Chart Add2(object Before, object After, object Count, object NewLayout);
        Application Application { get; }
        void Copy(object Before, object After);
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        HPageBreaks HPageBreaks { get; }
        void Move(object Before, object After);
        object Parent { get; }
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintOut_2(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        void Select(object Replace);
        VPageBreaks VPageBreaks { get; }
        object Visible { get; set; }
        void _Dummy7();
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        object get_Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] object this[object Index] { get; }
    }
}
