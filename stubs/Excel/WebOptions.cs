// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface WebOptions
    {
        bool AllowPNG { get; set; }
        Application Application { get; }
        XlCreator Creator { get; }
        bool DownloadComponents { get; set; }
        MsoEncoding Encoding { get; set; }
        string FolderSuffix { get; }
        string LocationOfComponents { get; set; }
        bool OrganizeInFolder { get; set; }
        object Parent { get; }
        int PixelsPerInch { get; set; }
        bool RelyOnCSS { get; set; }
        bool RelyOnVML { get; set; }
        MsoScreenSize ScreenSize { get; set; }
        MsoTargetBrowser TargetBrowser { get; set; }
        void UseDefaultFolderSuffix();
        bool UseLongFileNames { get; set; }
    }
}
