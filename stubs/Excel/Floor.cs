// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// This lacks the ComImport and Guid attributes that Excel's interop interface has.
    /// </summary>
    public interface Floor
    {
        Application Application { get; }
        Border Border { get; }
        object ClearFormats();
        XlCreator Creator { get; }
        ChartFillFormat Fill { get; }
        ChartFormat Format { get; }
        Interior Interior { get; }
        string Name { get; }
        object Parent { get; }
        void Paste();
        object PictureType { get; set; }
        object Select();
        int Thickness { get; set; }
    }
}
