// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Phonetic
    {
        int Alignment { get; set; }
        Application Application { get; }
        int CharacterType { get; set; }
        XlCreator Creator { get; }
        Font Font { get; }
        object Parent { get; }
        string Text { get; set; }
        bool Visible { get; set; }
    }
}
