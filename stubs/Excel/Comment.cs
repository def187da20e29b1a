// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface Comment
    {
        Application Application { get; }
        string Author { get; }
        XlCreator Creator { get; }
        void Delete();
        Comment Next();
        object Parent { get; }
        Comment Previous();
        Shape Shape { get; }
        string Text(object Text, object Start, object Overwrite);
        bool Visible { get; set; }
    }
}
