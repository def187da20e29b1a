// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Excel's interop interface, declares no ComImport or Guid attribute.
    /// </summary>
    public interface ListColumn
    {
        Application Application { get; }
        XlCreator Creator { get; }
        Range DataBodyRange { get; }
        void Delete();
        int Index { get; }
        ListDataFormat ListDataFormat { get; }
        string Name { get; set; }
        object Parent { get; }
        Range Range { get; }
        string SharePointFormula { get; }
        Range Total { get; }
        XlTotalsCalculation TotalsCalculation { get; set; }
        XPath XPath { get; }
        string _Default { get; }
    }
}
