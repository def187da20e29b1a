// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, this one has no ComImport or Guid attribute, so Excel's
    /// COM objects cannot be cast to it.
    /// </summary>
    public interface IInterior
    {
        Application Application { get; }
        object Color { get; set; }
        object ColorIndex { get; set; }
        XlCreator Creator { get; }
        object Gradient { get; }
        object InvertIfNegative { get; set; }
        object Parent { get; }
        object Pattern { get; set; }
        object PatternColor { get; set; }
        object PatternColorIndex { get; set; }
        object PatternThemeColor { get; set; }
        object PatternTintAndShade { get; set; }
        object ThemeColor { get; set; }
        object TintAndShade { get; set; }
    }
}
