// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface without the COM attributes of Excel's interop assembly.
    /// </summary>
    public interface IParameter
    {
        Application Application { get; }
        XlCreator Creator { get; }
        XlParameterDataType DataType { get; set; }
        string Name { get; set; }
        object Parent { get; }
        string PromptString { get; }
        bool RefreshOnChange { get; set; }
        void SetParam(XlParameterType Type, object Value);
        Range SourceRange { get; }
        XlParameterType Type { get; }
        object Value { get; }
    }
}
