// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IPage
    {
        HeaderFooter CenterFooter { get; }
        HeaderFooter CenterHeader { get; }
        HeaderFooter LeftFooter { get; }
        HeaderFooter LeftHeader { get; }
        HeaderFooter RightFooter { get; }
        HeaderFooter RightHeader { get; }
    }
}
