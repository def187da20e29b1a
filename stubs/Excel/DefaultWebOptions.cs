// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop version, this interface has no ComImport or Guid attribute, so it is
    /// a plain managed interface.
    /// </summary>
    public interface DefaultWebOptions
    {
        bool AllowPNG { get; set; }
        bool AlwaysSaveInDefaultEncoding { get; set; }
        Application Application { get; }
        bool CheckIfOfficeIsHTMLEditor { get; set; }
        XlCreator Creator { get; }
        bool DownloadComponents { get; set; }
        MsoEncoding Encoding { get; set; }
        string FolderSuffix { get; }
        WebPageFonts Fonts { get; }
        bool LoadPictures { get; set; }
        string LocationOfComponents { get; set; }
        bool OrganizeInFolder { get; set; }
        object Parent { get; }
        int PixelsPerInch { get; set; }
        bool RelyOnCSS { get; set; }
        bool RelyOnVML { get; set; }
        bool SaveHiddenData { get; set; }
        bool SaveNewWebPagesAsWebArchives { get; set; }
        MsoScreenSize ScreenSize { get; set; }
        MsoTargetBrowser TargetBrowser { get; set; }
        bool UpdateLinksOnSave { get; set; }
        bool UseLongFileNames { get; set; }
    }
}
