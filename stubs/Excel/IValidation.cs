// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface IValidation
    {
        void Add(XlDVType Type, object AlertStyle, object Operator, object Formula1, object Formula2);
        int AlertStyle { get; }
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        string ErrorMessage { get; set; }
        string ErrorTitle { get; set; }
        string Formula1 { get; }
        string Formula2 { get; }
        int IMEMode { get; set; }
        bool IgnoreBlank { get; set; }
        bool InCellDropdown { get; set; }
        string InputMessage { get; set; }
        string InputTitle { get; set; }
        void Modify(object Type, object AlertStyle, object Operator, object Formula1, object Formula2);
        int Operator { get; }
        object Parent { get; }
        bool ShowError { get; set; }
        bool ShowInput { get; set; }
        int Type { get; }
        bool Value { get; }
    }
}
