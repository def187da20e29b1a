// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Characters
    {
        Application Application { get; }
        string Caption { get; set; }
        int Count { get; }
        XlCreator Creator { get; }
        object Delete();
        Font Font { get; }
        object Insert(string String);
        object Parent { get; }
        string PhoneticCharacters { get; set; }
        string Text { get; set; }
    }
}
