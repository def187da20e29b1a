// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface, lacking the COM import and dispatch attributes of Excel's interop
    /// assembly.
    /// </summary>
    public interface IPhonetics : System.Collections.IEnumerable
    {
        void Add(int Start, int Length, string Text);
        int Alignment { get; set; }
        Application Application { get; }
        int CharacterType { get; set; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        Font Font { get; }
        int Length { get; }
        object Parent { get; }
        int Start { get; }
        string Text { get; set; }
        bool Visible { get; set; }
        object get_Item(int Index);
        object get__Default(int Index);
        [System.Runtime.CompilerServices.IndexerName("IndexerName")] object this[int Index] { get; }
    }
}
