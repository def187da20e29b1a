// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares these settings without the COM import and GUID attributes of Excel's interop
    /// interface; the Index of get_PrintQuality and set_PrintQuality is optional there but must be
    /// passed here.
    /// </summary>
    public interface PageSetup
    {
        bool AlignMarginsHeaderFooter { get; set; }
        Application Application { get; }
        bool BlackAndWhite { get; set; }
        double BottomMargin { get; set; }
        string CenterFooter { get; set; }
        Graphic CenterFooterPicture { get; }
        string CenterHeader { get; set; }
        Graphic CenterHeaderPicture { get; }
        bool CenterHorizontally { get; set; }
        bool CenterVertically { get; set; }
        XlObjectSize ChartSize { get; set; }
        XlCreator Creator { get; }
        bool DifferentFirstPageHeaderFooter { get; set; }
        bool Draft { get; set; }
        Page EvenPage { get; }
        Page FirstPage { get; }
        int FirstPageNumber { get; set; }
        object FitToPagesTall { get; set; }
        object FitToPagesWide { get; set; }
        double FooterMargin { get; set; }
        double HeaderMargin { get; set; }
        string LeftFooter { get; set; }
        Graphic LeftFooterPicture { get; }
        string LeftHeader { get; set; }
        Graphic LeftHeaderPicture { get; }
        double LeftMargin { get; set; }
        bool OddAndEvenPagesHeaderFooter { get; set; }
        XlOrder Order { get; set; }
        XlPageOrientation Orientation { get; set; }
        Pages Pages { get; }
        XlPaperSize PaperSize { get; set; }
        object Parent { get; }
        string PrintArea { get; set; }
        XlPrintLocation PrintComments { get; set; }
        XlPrintErrors PrintErrors { get; set; }
        bool PrintGridlines { get; set; }
        bool PrintHeadings { get; set; }
        bool PrintNotes { get; set; }
        string PrintTitleColumns { get; set; }
        string PrintTitleRows { get; set; }
        string RightFooter { get; set; }
        Graphic RightFooterPicture { get; }
        string RightHeader { get; set; }
        Graphic RightHeaderPicture { get; }
        double RightMargin { get; set; }
        bool ScaleWithDocHeaderFooter { get; set; }
        double TopMargin { get; set; }
        object Zoom { get; set; }
        object get_PrintQuality(object Index);
        void set_PrintQuality(object Index, object value);
    }
}
