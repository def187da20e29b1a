// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface TextEffectFormat
    {
        MsoTextEffectAlignment Alignment { get; set; }
        object Application { get; }
        int Creator { get; }
        MsoTriState FontBold { get; set; }
        MsoTriState FontItalic { get; set; }
        string FontName { get; set; }
        float FontSize { get; set; }
        MsoTriState KernedPairs { get; set; }
        MsoTriState NormalizedHeight { get; set; }
        object Parent { get; }
        MsoPresetTextEffectShape PresetShape { get; set; }
        MsoPresetTextEffect PresetTextEffect { get; set; }
        MsoTriState RotatedChars { get; set; }
        string Text { get; set; }
        void ToggleVerticalText();
        float Tracking { get; set; }
    }
}
