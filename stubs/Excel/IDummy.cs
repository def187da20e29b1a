// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declared members only, without the interop assembly's COM attributes.
    /// </summary>
    public interface IDummy
    {
        Signature AddNonVisibleSignature(object SigProv);
        Signature AddSignatureLine(object SigProv);
        void ChDir();
        void DirectObject();
        void DoScript();
        void Load();
        void RGB();
        void RefreshDocument();
        bool ShowSignaturesPane { get; set; }
        void ThemeColorScheme();
        void ThemeEffectScheme();
        void ThemeFontScheme();
        void _ActiveSheetOrChart();
    }
}
