// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Excel's interop assembly declares this interface with ComImport and a Guid, and this copy
    /// has neither.
    /// </summary>
    public interface Font
    {
        Application Application { get; }
        object Background { get; set; }
        object Bold { get; set; }
        object Color { get; set; }
        object ColorIndex { get; set; }
        XlCreator Creator { get; }
        object FontStyle { get; set; }
        object Italic { get; set; }
        object Name { get; set; }
        object OutlineFont { get; set; }
        object Parent { get; }
        object Shadow { get; set; }
        object Size { get; set; }
        object Strikethrough { get; set; }
        object Subscript { get; set; }
        object Superscript { get; set; }
        object ThemeColor { get; set; }
        XlThemeFont ThemeFont { get; set; }
        object TintAndShade { get; set; }
        object Underline { get; set; }
    }
}
