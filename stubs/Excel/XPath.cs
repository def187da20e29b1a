// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    public interface XPath
    {
        Application Application { get; }
        void Clear();
        XlCreator Creator { get; }
        XmlMap Map { get; }
        object Parent { get; }
        bool Repeating { get; }
        void SetValue(XmlMap Map, string XPath, object SelectionNamespace, object Repeating);
        string Value { get; }
        string _Default { get; }
    }
}
